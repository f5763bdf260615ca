namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// InitActions supported by the CompanyTypeDisplayModel module
    /// </summary>
    public enum CompanyTypeDisplayInitActionEnum
    {
        /// <summary>
        /// Index is the only member, so every value of this company type display init action is
        /// Index.
        /// </summary>
        Index
    }

    /// <summary>
    /// Perspectives supported by the CompanyTypeDisplayModel module 
    /// </summary>
    public enum CompanyTypeDisplayPerspectiveEnum
    {
       /// <summary>
       /// Default is the sole member and zero value, so company type display has one perspective.
       /// </summary>
       Default
    }

}
