// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the supplier evaluation quest indexed search operation.</summary>
    [MessageContract]
    public class SupplierEvaluationQuestIndexedSearchResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The page of supplier evaluation questionnaires found, and whether more follow.</summary>
        [MessageBodyMember]
        public CustomListDataContract<SupplierEvaluationQuestIndexedSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
