// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentIndexedSearchResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the request amendment indexed search operation.</summary>
    [MessageContract]
    public class RequestAmendmentIndexedSearchResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The page of request amendments found, and whether more follow.</summary>
        [MessageBodyMember]
        public CustomListDataContract<RequestAmendmentIndexedSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
