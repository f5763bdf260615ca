// Stand-in for the product's own code: the response message GetContractNoticeDatesByContractUniqueIdentifierResponseMessage of the
// Community Tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetContractNoticeDatesByContractUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The dates of the contract notice (none when no notice has the identifier).</summary>
        [MessageBodyMember]
        public GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContract QueryResult { get; set; }
    }
}
