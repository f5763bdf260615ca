namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// InitActions supported by the AdTypeManagementBulkAction module
    /// </summary>
    public enum AdTypeManagementBulkActionInitActionEnum
    {
        /// <summary>
        /// Activate is first, so an unset ad type bulk action reads as Activate; Delete is two.
        /// </summary>
        Activate, Deactivate, Delete
    }
    /// <summary>
    /// Perspectives supported by the AdTypeManagementBulkAction module 
    /// </summary>
    public enum AdTypeManagementBulkActionPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so an unset perspective selects none of the three bulk
        /// actions.
        /// </summary>
        Default, Activate, Deactivate, Delete
    }
}
