// Stand-in for the product's own code: the request message GetProcedureInterestedListToPublishItemsRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetProcedureInterestedListToPublishItemsRequestMessage : RequestMessageDataContract
    {
        public GetProcedureInterestedListToPublishItemsRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public GetProcedureInterestedListToPublishItemsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetProcedureInterestedListToPublishItemsQueryParametersDataContract QueryParameters { get; set; }
    }
}
