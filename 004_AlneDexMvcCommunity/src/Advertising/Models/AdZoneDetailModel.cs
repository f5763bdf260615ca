namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// InitActions supported by the AdZoneDetail module
    /// </summary>
    public enum AdZoneDetailInitActionEnum
    {
        /// <summary>
        /// Detail is the only member and the zero value, so no edit action exists here.
        /// </summary>
        Detail
    }

    /// <summary>
    /// Perspectives supported by the AdZoneDetail module 
    /// </summary>
    public enum AdZoneDetailPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so Detail here is one while the Detail init action is zero.
        /// </summary>
        Default, Detail
    }

}
