namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// InitActions supported by the CompanyVATSearchView module
    /// </summary>
    
    public enum CompanyVATSearchViewInitActionEnum
    {
        /// <summary>
        /// Index is the zero value of this VAT search init action type, used whenever no action was given.
        /// </summary>
        Index, ExecuteNamedQueriesForMultipleValue_CompanyVATSearchQuery, SelectItemAndReload, SelectedItemAndReload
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
