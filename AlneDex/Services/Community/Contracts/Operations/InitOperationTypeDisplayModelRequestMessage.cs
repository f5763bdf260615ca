// Stand-in for the product's own code: the request message InitOperationTypeDisplayModelRequestMessage of the Community Operations service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the OperationTypeDisplay screen on an operation type, with the caller's context and the action that opens it.</summary>
    [MessageContract]
    public class InitOperationTypeDisplayModelRequestMessage : RequestMessageDataContract
    {
        public InitOperationTypeDisplayModelRequestMessage()
        {
        }

        public InitOperationTypeDisplayModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public long OperationTypeId { get; set; }
    }
}
