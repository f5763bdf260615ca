// Stand-in for the product's own code: the request message InitPublicityAmendmentDisplayModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the publicity amendment display: the amendment of the id given.</summary>
    [MessageContract]
    public class InitPublicityAmendmentDisplayModelRequestMessage : RequestMessageDataContract
    {
        public InitPublicityAmendmentDisplayModelRequestMessage()
        {
        }

        public InitPublicityAmendmentDisplayModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? Id { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
