// Stand-in for the product's own code: the request message InitContractExecutionPlanEditByPercentageModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the plan by percentage view: the plan of the id (or unique identifier) given.</summary>
    [MessageContract]
    public class InitContractExecutionPlanEditByPercentageModelRequestMessage : RequestMessageDataContract
    {
        public InitContractExecutionPlanEditByPercentageModelRequestMessage()
        {
        }

        public InitContractExecutionPlanEditByPercentageModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? PlanId { get; set; }

        [MessageBodyMember]
        public string PlanIdentifier { get; set; }

        [MessageBodyMember]
        public bool? FromSalesContract { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
