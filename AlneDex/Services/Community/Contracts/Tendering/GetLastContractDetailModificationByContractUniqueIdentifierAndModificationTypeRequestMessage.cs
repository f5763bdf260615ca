// Stand-in for the product's own code: the request message GetLastContractDetailModificationByContractUniqueIdentifierAndModificationTypeRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The last modification of a kind of a procurement contract.</summary>
    [MessageContract]
    public class GetLastContractDetailModificationByContractUniqueIdentifierAndModificationTypeRequestMessage : RequestMessageDataContract
    {
        public GetLastContractDetailModificationByContractUniqueIdentifierAndModificationTypeRequestMessage()
        {
        }

        public GetLastContractDetailModificationByContractUniqueIdentifierAndModificationTypeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ContractUniqueIdentifier { get; set; }

        [MessageBodyMember]
        public ContractDetailModificationTypeDataContract? ContractDetailModificationType { get; set; }
    }
}
