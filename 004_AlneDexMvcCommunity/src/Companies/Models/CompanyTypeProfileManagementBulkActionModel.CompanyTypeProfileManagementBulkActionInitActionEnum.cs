namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// InitActions supported by the CompanyTypeProfileManagementBulkAction module
    /// </summary>
    public enum CompanyTypeProfileManagementBulkActionInitActionEnum
    {
        /// <summary>
        /// Activate is first, so an unset profile bulk action reads as Activate; Delete is two.
        /// </summary>
        Activate, Deactivate, Delete
    }
    /// <summary>
    /// Perspectives supported by the CompanyTypeProfileManagementBulkAction module 
    /// </summary>
    public enum CompanyTypeProfileManagementBulkActionPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so an unset perspective selects none of the three profile
        /// bulk actions.
        /// </summary>
        Default, Activate, Deactivate, Delete, Search
    }
}
