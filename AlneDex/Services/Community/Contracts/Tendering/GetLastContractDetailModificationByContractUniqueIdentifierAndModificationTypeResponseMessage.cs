// Stand-in for the product's own code: the response message GetLastContractDetailModificationByContractUniqueIdentifierAndModificationTypeResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The last modification of the kind asked of the contract (none when it has none).</summary>
    [MessageContract]
    public class GetLastContractDetailModificationByContractUniqueIdentifierAndModificationTypeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ContractDetailModificationDataContract QueryResult { get; set; }
    }
}
