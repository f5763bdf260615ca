// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationSheetIndexedSearchResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the evaluation sheet indexed search operation.</summary>
    [MessageContract]
    public class EvaluationSheetIndexedSearchResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The page of evaluation sheets found, and whether more follow.</summary>
        [MessageBodyMember]
        public CustomListDataContract<EvaluationSheetIndexedSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
