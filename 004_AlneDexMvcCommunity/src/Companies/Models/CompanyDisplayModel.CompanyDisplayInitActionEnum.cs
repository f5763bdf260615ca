namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// InitActions supported by the CompanyDisplay module
    /// </summary>
    public enum CompanyDisplayInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this company display init action type.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the CompanyDisplay module 
    /// </summary>
    public enum CompanyDisplayPerspectiveEnum
    {
        /// <summary>
        /// Default is the sole member, so company display has one fixed perspective.
        /// </summary>
        Default
    }
}
