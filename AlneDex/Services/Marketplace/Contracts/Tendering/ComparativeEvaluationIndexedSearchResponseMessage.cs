// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationIndexedSearchResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the comparative evaluation indexed search operation.</summary>
    [MessageContract]
    public class ComparativeEvaluationIndexedSearchResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The page of comparative evaluations found, and whether more follow.</summary>
        [MessageBodyMember]
        public CustomListDataContract<ComparativeEvaluationIndexedSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
