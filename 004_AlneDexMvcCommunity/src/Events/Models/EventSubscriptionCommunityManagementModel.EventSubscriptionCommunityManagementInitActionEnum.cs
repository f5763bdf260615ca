namespace AlneDex.Mvc.Community.Events.Models
{
    /// <summary>
    /// InitActions supported by the EventSubscriptionCommunityManagement module
    /// </summary>
    public enum EventSubscriptionCommunityManagementInitActionEnum
    {
        /// <summary>
        /// Index is the only member and the zero value of this event subscription management init
        /// action type.
        /// </summary>
        Index
    }
    /// <summary>
    /// Perspectives supported by the EventSubscriptionCommunityManagement module 
    /// </summary>
    public enum EventSubscriptionCommunityManagementPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; LastModified, All, Active and Inactive follow as one to four in
        /// declaration order.
        /// </summary>
        Default, LastModified, All, Active, Inactive,
        Index
    }
}
