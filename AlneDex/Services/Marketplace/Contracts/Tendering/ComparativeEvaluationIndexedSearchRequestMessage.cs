// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationIndexedSearchRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the comparative evaluation indexed search operation.</summary>
    [MessageContract]
    public class ComparativeEvaluationIndexedSearchRequestMessage : RequestMessageDataContract
    {
        public ComparativeEvaluationIndexedSearchRequestMessage()
        {
        }

        public ComparativeEvaluationIndexedSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public ComparativeEvaluationIndexedSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
