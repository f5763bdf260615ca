// Stand-in for the product's own code: the response message CUDContractExecutionPlanItemLineResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract execution plan item lines as created and updated.</summary>
    [MessageContract]
    public class CUDContractExecutionPlanItemLineResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ContractExecutionPlanItemLineDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ContractExecutionPlanItemLineDataContract> UpdatedEntities { get; set; }
    }
}
