// Stand-in for the product's own code: the request message CUDContractDetailModificationRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract detail modifications to create.</summary>
    [MessageContract]
    public class CUDContractDetailModificationRequestMessage : RequestMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ContractDetailModificationCreateDataContract> EntitiesToCreate { get; set; }
    }
}
