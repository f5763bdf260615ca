// Stand-in for the product's own code: the request message InitOperationTypeEditModelRequestMessage of the Community Operations service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the OperationTypeEdit screen: the action that opens it (none for Create) and the operation type to update or copy.</summary>
    [MessageContract]
    public class InitOperationTypeEditModelRequestMessage : RequestMessageDataContract
    {
        public InitOperationTypeEditModelRequestMessage()
        {
        }

        public InitOperationTypeEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public long OperationTypeId { get; set; }
    }
}
