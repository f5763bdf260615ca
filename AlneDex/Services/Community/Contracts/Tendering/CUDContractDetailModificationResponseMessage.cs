// Stand-in for the product's own code: the response message CUDContractDetailModificationResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract detail modifications as created.</summary>
    [MessageContract]
    public class CUDContractDetailModificationResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ContractDetailModificationDataContract> CreatedEntities { get; set; }
    }
}
