namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// InitActions supported by the CompanyDataSearchView module
    /// </summary>
    
    public enum CompanyDataSearchViewInitActionEnum
    {

        /// <summary>
        /// Index is the only member and the zero value of this company data search type.
        /// </summary>
        Index
    }

    /// <summary>
    /// Perspectives supported by the CompanyDataSearchView module 
    /// </summary>
    public enum CompanyDataSearchViewPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so Index here is one while the Index init action is zero.
        /// </summary>
        Default,Index
    }
}
