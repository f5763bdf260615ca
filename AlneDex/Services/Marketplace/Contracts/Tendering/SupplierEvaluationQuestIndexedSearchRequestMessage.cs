// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the supplier evaluation quest indexed search operation.</summary>
    [MessageContract]
    public class SupplierEvaluationQuestIndexedSearchRequestMessage : RequestMessageDataContract
    {
        public SupplierEvaluationQuestIndexedSearchRequestMessage()
        {
        }

        public SupplierEvaluationQuestIndexedSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public SupplierEvaluationQuestIndexedSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
