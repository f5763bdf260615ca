namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// InitActions supported by the CompanyVATSearchView module
    /// </summary>
    
    public enum CompanyVATSearchViewInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this VAT search init action type.
        /// </summary>
        Index
    }

    /// <summary>
    /// Perspectives supported by the CompanyVATSearchView module 
    /// </summary>
    public enum CompanyVATSearchViewPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so Index here is one while the Index init action is zero.
        /// </summary>
        Default, Index 
    }
}
