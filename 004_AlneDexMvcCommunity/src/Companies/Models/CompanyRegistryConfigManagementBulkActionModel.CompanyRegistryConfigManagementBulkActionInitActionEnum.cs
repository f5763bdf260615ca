namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// InitActions supported by the CompanyRegistryConfigManagementBulkAction module
    /// </summary>
    public enum CompanyRegistryConfigManagementBulkActionInitActionEnum
    {
        /// <summary>
        /// Activate is first, so an unset registry config bulk action reads as Activate; Delete is
        /// two.
        /// </summary>
        Activate, Deactivate, Delete
    }
    /// <summary>
    /// Perspectives supported by the CompanyRegistryConfigManagementBulkAction module 
    /// </summary>
    public enum CompanyRegistryConfigManagementBulkActionPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so an unset perspective selects none of the three registry
        /// config bulk actions.
        /// </summary>
        Default, Activate, Deactivate, Delete,
        // The screen's own page (its page and package ids read the default perspective under the name Read).
        Read = Default
    }
}
