namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// InitActions supported by the CompanyTypeManagementBulkAction module
    /// </summary>
    public enum CompanyTypeManagementBulkActionInitActionEnum
    {
        /// <summary>
        /// Activate is first, so an unset company type bulk action reads as Activate; Delete is
        /// two.
        /// </summary>
        Activate, Deactivate, Delete
    }
    /// <summary>
    /// Perspectives supported by the CompanyTypeManagementBulkAction module 
    /// </summary>
    public enum CompanyTypeManagementBulkActionPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so an unset perspective selects none of the three company
        /// type actions.
        /// </summary>
        Default, Activate, Deactivate, Delete
    }
}
