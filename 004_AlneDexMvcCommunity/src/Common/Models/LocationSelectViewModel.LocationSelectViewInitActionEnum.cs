namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// InitActions supported by the Location module
    /// </summary>
    public enum LocationSelectViewInitActionEnum
    {
        /// <summary>
        /// Search is the only member and the zero value of this location init action type.
        /// </summary>
        Search
    }
    /// <summary>
    /// Perspectives supported by the location module 
    /// </summary>
    public enum LocationSelectViewPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so Search here is one while the Search init action is zero.
        /// </summary>
        Default, Search
    }
}
