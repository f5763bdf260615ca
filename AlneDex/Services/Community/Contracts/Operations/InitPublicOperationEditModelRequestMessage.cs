// Stand-in for the product's own code: the request message InitPublicOperationEditModelRequestMessage of the Community Operations service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the PublicOperationEdit screen, with the caller's context, the action that opens it and the public operation's id (Update, View).</summary>
    [MessageContract]
    public class InitPublicOperationEditModelRequestMessage : RequestMessageDataContract
    {
        public InitPublicOperationEditModelRequestMessage()
        {
        }

        public InitPublicOperationEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public long? Id { get; set; }
    }
}
