// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Community.Contracts.Tendering.ContractNoticePublicSearchResponseMessage.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract notices the public search found, in the page asked.</summary>
    [MessageContract]
    public class ContractNoticePublicSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ContractNoticePublicSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
