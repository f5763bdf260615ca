namespace AlneDex.Mvc.Community.Events.Models
{
    /// <summary>
    /// InitActions supported by the EmailTemplateManagementBulkAction module
    /// </summary>
    public enum EmailTemplateManagementBulkActionInitActionEnum
    {
        /// <summary>
        /// Delete is the only member and zero value, so an unset e-mail template bulk action means
        /// Delete.
        /// </summary>
        Delete
    }
    /// <summary>
    /// Perspectives supported by the EmailTemplateManagementBulkAction module 
    /// </summary>
    public enum EmailTemplateManagementBulkActionPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so Delete here is one while the Delete init action is zero.
        /// </summary>
        Default, Delete
    }
}
