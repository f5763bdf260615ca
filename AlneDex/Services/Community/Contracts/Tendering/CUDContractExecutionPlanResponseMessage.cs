// Stand-in for the product's own code: the response message CUDContractExecutionPlanResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract execution plans as created and updated.</summary>
    [MessageContract]
    public class CUDContractExecutionPlanResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ContractExecutionPlanDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ContractExecutionPlanDataContract> UpdatedEntities { get; set; }
    }
}
