namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// InitActions supported by the CompanySearchView module
    /// </summary>
    public enum CompanySearchViewInitActionEnum
    {
        /// <summary>
        /// Single is first and the zero value; MultipleFiltered has no namesake among the
        /// perspectives.
        /// </summary>
        Single, Multiple,MultipleFiltered
    }
    /// <summary>
    /// Perspectives supported by the Company search module 
    /// </summary>
    public enum CompanySearchViewPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so Single here is one while the Single init action is zero.
        /// </summary>
        Default, Single, Multiple
    }
}
