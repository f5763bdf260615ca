namespace AlneDex.Mvc.Community.Events.Models
{
    /// <summary>
    /// InitActions supported by the EventSubscriptionCommunityManagementBulkAction module
    /// </summary>
    public enum EventSubscriptionCommunityManagementBulkActionInitActionEnum
    {
        /// <summary>
        /// Activate is first, so an unset event subscription bulk action reads as Activate; Delete
        /// is two.
        /// </summary>
        Activate, Deactivate, Delete
    }
    /// <summary>
    /// Perspectives supported by the EventSubscriptionCommunityManagementBulkAction module 
    /// </summary>
    public enum EventSubscriptionCommunityManagementBulkActionPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so an unset perspective selects none of the three event
        /// subscription bulk actions.
        /// </summary>
        Default, Activate, Deactivate, Delete,
        List, Browse
    }
}
