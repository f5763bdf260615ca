// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.GetReplyAnalysisByPublicOperationRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the reply analyses of a public operation operation.</summary>
    [MessageContract]
    public class GetReplyAnalysisByPublicOperationRequestMessage : RequestMessageDataContract
    {
        public GetReplyAnalysisByPublicOperationRequestMessage()
        {
        }

        public GetReplyAnalysisByPublicOperationRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetReplyAnalysisByPublicOperationQueryParametersDataContract QueryParameters { get; set; }
    }
}
