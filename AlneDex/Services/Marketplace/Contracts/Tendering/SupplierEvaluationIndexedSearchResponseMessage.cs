// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the supplier evaluation indexed search operation.</summary>
    [MessageContract]
    public class SupplierEvaluationIndexedSearchResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The page of supplier evaluations found, and whether more follow.</summary>
        [MessageBodyMember]
        public CustomListDataContract<SupplierEvaluationIndexedSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
