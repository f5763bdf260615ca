// Stand-in for the product's own code: the request message InitEventSubscriptionCommunityManagementBulkActionModelRequestMessage,
// which no part ships (the members the event subscription bulk action's generated controller sets).
namespace AlneDex.Services.Community.Contracts.Events
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitEventSubscriptionCommunityManagementBulkActionModelRequestMessage : RequestMessageDataContract
    {
        public InitEventSubscriptionCommunityManagementBulkActionModelRequestMessage()
        {
        }

        public InitEventSubscriptionCommunityManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityQueryParametersDataContract InitialSearchParameters { get; set; }
    }
}
