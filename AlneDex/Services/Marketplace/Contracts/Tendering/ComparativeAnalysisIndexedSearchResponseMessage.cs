// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisIndexedSearchResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the comparative analysis indexed search operation.</summary>
    [MessageContract]
    public class ComparativeAnalysisIndexedSearchResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The page of comparative analyses found, and whether more follow.</summary>
        [MessageBodyMember]
        public CustomListDataContract<ComparativeAnalysisIndexedSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
