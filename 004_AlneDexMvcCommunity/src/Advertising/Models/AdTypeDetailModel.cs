namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// InitActions supported by the AdTypeDetail module
    /// </summary>
    public enum AdTypeDetailInitActionEnum
    {
        /// <summary>
        /// Detail is the only member and the zero value, so no edit action exists here.
        /// </summary>
        Detail
    }

    /// <summary>
    /// Perspectives supported by the AdTypeDetail module 
    /// </summary>
    public enum AdTypeDetailPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so Detail here is one while the Detail init action is zero.
        /// </summary>
        Default, Detail
    }

}
