namespace AlneDex.Mvc.Community.Events.Models
{
    /// <summary>
    /// InitActions supported by the EmailContentManagementBulkAction module
    /// </summary>
    public enum EmailContentManagementBulkActionInitActionEnum
    {
        /// <summary>
        /// Delete is the only member and zero value, so an unset e-mail content bulk action means
        /// Delete.
        /// </summary>
        Delete
    }
    /// <summary>
    /// Perspectives supported by the EmailContentManagementBulkAction module 
    /// </summary>
    public enum EmailContentManagementBulkActionPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so Delete here is one while the Delete init action is zero.
        /// </summary>
        Default, Delete
    }
}
