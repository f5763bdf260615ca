// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestLocationExistsResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the check whether a company already has a supplier evaluation questionnaire for a location.</summary>
    [MessageContract]
    public class SupplierEvaluationQuestLocationExistsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public SupplierEvaluationQuestLocationExistsQueryResultSetDataContract QueryResult { get; set; }
    }
}
