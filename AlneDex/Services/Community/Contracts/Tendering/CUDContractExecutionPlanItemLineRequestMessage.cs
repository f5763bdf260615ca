// Stand-in for the product's own code: the request message CUDContractExecutionPlanItemLineRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract execution plan item lines to create, update and delete.</summary>
    [MessageContract]
    public class CUDContractExecutionPlanItemLineRequestMessage : RequestMessageDataContract
    {
        public CUDContractExecutionPlanItemLineRequestMessage()
        {
        }

        public CUDContractExecutionPlanItemLineRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<ContractExecutionPlanItemLineCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ContractExecutionPlanItemLineUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
