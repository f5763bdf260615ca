// Stand-in for the product's own code: the request message InitContractExecutionPlanEditModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the plan edit's view: the plan of the id (or unique identifier) given, in its data container.</summary>
    [MessageContract]
    public class InitContractExecutionPlanEditModelRequestMessage : RequestMessageDataContract
    {
        public InitContractExecutionPlanEditModelRequestMessage()
        {
        }

        public InitContractExecutionPlanEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? PlanId { get; set; }

        [MessageBodyMember]
        public string PlanIdentifier { get; set; }

        [MessageBodyMember]
        public long? DataContainerId { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
