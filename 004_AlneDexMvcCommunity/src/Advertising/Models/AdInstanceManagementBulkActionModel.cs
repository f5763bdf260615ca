namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// InitActions supported by the AdInstanceManagementBulkAction module
    /// </summary>
    public enum AdInstanceManagementBulkActionInitActionEnum
    {
        /// <summary>
        /// Activate is first, so an unset bulk action on ad instances reads as Activate.
        /// </summary>
        Activate, Deactivate, Delete
    }
    /// <summary>
    /// Perspectives supported by the AdInstanceManagementBulkAction module 
    /// </summary>
    public enum AdInstanceManagementBulkActionPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so an unset perspective selects none of the three bulk
        /// actions.
        /// </summary>
        Default, Activate, Deactivate, Delete,
        // The perspectives its controller falls back to without one (All) and names its page id by (ActionSelection).
        All, ActionSelection
    }
}
