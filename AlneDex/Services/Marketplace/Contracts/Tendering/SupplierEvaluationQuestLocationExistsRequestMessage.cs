// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestLocationExistsRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the check whether a company already has a supplier evaluation questionnaire for a location.</summary>
    [MessageContract]
    public class SupplierEvaluationQuestLocationExistsRequestMessage : RequestMessageDataContract
    {
        public SupplierEvaluationQuestLocationExistsRequestMessage()
        {
        }

        public SupplierEvaluationQuestLocationExistsRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public SupplierEvaluationQuestLocationExistsQueryParametersDataContract QueryParameters { get; set; }
    }
}
