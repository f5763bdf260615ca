// Stand-in for the product's own code: the request message GetContractExecutionPlansByContractDetailIdRequestMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A contract detail's execution plans, by the detail's id, a page of them (one-based indexes).</summary>
    [MessageContract]
    public class GetContractExecutionPlansByContractDetailIdRequestMessage : RequestMessageDataContract
    {
        public GetContractExecutionPlansByContractDetailIdRequestMessage()
        {
        }

        public GetContractExecutionPlansByContractDetailIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long ContractDetailId { get; set; }

        [MessageBodyMember]
        public long? StartIdx { get; set; }

        [MessageBodyMember]
        public long? EndIdx { get; set; }
    }
}
