// Stand-in for the product's own code: the request message InitEventSubscriptionCommunityManagementModelRequestMessage, which no part ships (the members the event subscription management's generated controller sets).
namespace AlneDex.Services.Community.Contracts.Events
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the community event subscription management with the caller's context, its search and the action that opens it.</summary>
    [MessageContract]
    public class InitEventSubscriptionCommunityManagementModelRequestMessage : RequestMessageDataContract
    {
        public InitEventSubscriptionCommunityManagementModelRequestMessage()
        {
        }

        public InitEventSubscriptionCommunityManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityQueryParametersDataContract InitialSearchParameters { get; set; }

        [MessageBodyMember]
        public string PerpectiveName { get; set; }

        [MessageBodyMember]
        public string LoggedUserCode { get; set; }

        [MessageBodyMember]
        public string ControllerScreenCode { get; set; }
    }
}
