// Stand-in for the product's own code: the request message CUDContractExecutionPlanRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract execution plans to create, update and delete.</summary>
    [MessageContract]
    public class CUDContractExecutionPlanRequestMessage : RequestMessageDataContract
    {
        public CUDContractExecutionPlanRequestMessage()
        {
        }

        public CUDContractExecutionPlanRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<ContractExecutionPlanCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ContractExecutionPlanUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
