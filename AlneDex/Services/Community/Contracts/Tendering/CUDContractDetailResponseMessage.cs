// Stand-in for the product's own code: the response message CUDContractDetailResponseMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract detail records as created and updated.</summary>
    [MessageContract]
    public class CUDContractDetailResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ContractDetailDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ContractDetailDataContract> UpdatedEntities { get; set; }
    }
}
