// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisIndexedSearchResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the reply analysis indexed search operation.</summary>
    [MessageContract]
    public class ReplyAnalysisIndexedSearchResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The page of reply analyses found, and whether more follow.</summary>
        [MessageBodyMember]
        public CustomListDataContract<ReplyAnalysisIndexedSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
