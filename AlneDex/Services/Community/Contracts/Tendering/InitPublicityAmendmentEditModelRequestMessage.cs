// Stand-in for the product's own code: the request message InitPublicityAmendmentEditModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the publicity amendment edit for the caller: a new amendment, or the one of the id given.</summary>
    [MessageContract]
    public class InitPublicityAmendmentEditModelRequestMessage : RequestMessageDataContract
    {
        public InitPublicityAmendmentEditModelRequestMessage()
        {
        }

        public InitPublicityAmendmentEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? Id { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
