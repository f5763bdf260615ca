// Stand-in for the product's own code: the request message InitEmailTemplateDetailModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Events
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitEmailTemplateDetailModelRequestMessage : RequestMessageDataContract
    {
        public InitEmailTemplateDetailModelRequestMessage()
        {
        }

        public InitEmailTemplateDetailModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? Id { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
