// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentIndexedSearchRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the request amendment indexed search operation.</summary>
    [MessageContract]
    public class RequestAmendmentIndexedSearchRequestMessage : RequestMessageDataContract
    {
        public RequestAmendmentIndexedSearchRequestMessage()
        {
        }

        public RequestAmendmentIndexedSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public RequestAmendmentIndexedSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
