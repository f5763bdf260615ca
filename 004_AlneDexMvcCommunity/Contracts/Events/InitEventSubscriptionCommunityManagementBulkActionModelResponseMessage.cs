// Stand-in for the product's own code: the response message InitEventSubscriptionCommunityManagementBulkActionModelResponseMessage,
// which no part ships: the event subscription management's model and the subscriptions selected.
namespace AlneDex.Services.Community.Contracts.Events
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitEventSubscriptionCommunityManagementBulkActionModelResponseMessage : InitEventSubscriptionCommunityManagementModelResponseMessage
    {
        [MessageBodyMember]
        public CustomListDataContract<long> EventSubscriptionsSelected { get; set; }
    }
}
