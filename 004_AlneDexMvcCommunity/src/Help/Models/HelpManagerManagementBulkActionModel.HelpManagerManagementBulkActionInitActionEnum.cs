namespace AlneDex.Mvc.Community.Help.Models
{
    /// <summary>
    /// InitActions supported by the HelpManagerManagementBulkAction module
    /// </summary>
    public enum HelpManagerManagementBulkActionInitActionEnum
    {
        /// <summary>
        /// Delete is the only member and zero value, so an unset help page bulk action means
        /// Delete.
        /// </summary>
        Delete
    }
    /// <summary>
    /// Perspectives supported by the HelpManagerManagementBulkAction module 
    /// </summary>
    public enum HelpManagerManagementBulkActionPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so Delete here is one while the Delete init action is zero.
        /// </summary>
        Default, Delete
    }
}
