// Stand-in for the product's community administration service: a notification to the system administrators.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SendSystemNotificationRequestMessage : RequestMessageDataContract
    {
        public SendSystemNotificationRequestMessage()
        {
        }

        public SendSystemNotificationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        [MessageBodyMember]
        public string MessageSubject { get; set; }

        [MessageBodyMember]
        public string MessageBody { get; set; }
    }
}
