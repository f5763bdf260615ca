// Stand-in for the product's own code: the request message GetContractExecutionPlansByContractDetailRequestMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A contract detail's execution plans by percentage of work, by the detail's unique identifier.</summary>
    [MessageContract]
    public class GetContractExecutionPlansByContractDetailRequestMessage : RequestMessageDataContract
    {
        public GetContractExecutionPlansByContractDetailRequestMessage()
        {
        }

        public GetContractExecutionPlansByContractDetailRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ContractDetailUniqueIdentifier { get; set; }
    }
}
