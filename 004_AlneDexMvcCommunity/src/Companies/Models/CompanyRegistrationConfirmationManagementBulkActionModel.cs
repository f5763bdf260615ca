namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// InitActions supported by the CompanyRegistrationConfirmationManagementBulkAction module
    /// </summary>
    public enum CompanyRegistrationConfirmationManagementBulkActionInitActionEnum
    {
        /// <summary>
        /// Activate is first, so an unset registration confirmation bulk action reads as Activate;
        /// Delete is two.
        /// </summary>
        Activate, Deactivate, Delete
    }
    /// <summary>
    /// Perspectives supported by the CompanyRegistrationConfirmationManagementBulkAction module 
    /// </summary>
    public enum CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so an unset perspective selects none of the three
        /// confirmation bulk actions.
        /// </summary>
        Default, Activate, Deactivate, Delete,
        // The screen's own page (its page and package ids read the default perspective under the screen's name).
        CompanyRegistrationConfirmationManagementBulkAction = Default
    }
}
