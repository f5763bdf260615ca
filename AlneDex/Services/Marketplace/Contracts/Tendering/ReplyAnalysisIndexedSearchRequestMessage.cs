// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisIndexedSearchRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the reply analysis indexed search operation.</summary>
    [MessageContract]
    public class ReplyAnalysisIndexedSearchRequestMessage : RequestMessageDataContract
    {
        public ReplyAnalysisIndexedSearchRequestMessage()
        {
        }

        public ReplyAnalysisIndexedSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public ReplyAnalysisIndexedSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
