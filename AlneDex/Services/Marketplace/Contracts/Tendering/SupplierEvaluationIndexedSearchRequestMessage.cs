// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the supplier evaluation indexed search operation.</summary>
    [MessageContract]
    public class SupplierEvaluationIndexedSearchRequestMessage : RequestMessageDataContract
    {
        public SupplierEvaluationIndexedSearchRequestMessage()
        {
        }

        public SupplierEvaluationIndexedSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public SupplierEvaluationIndexedSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
