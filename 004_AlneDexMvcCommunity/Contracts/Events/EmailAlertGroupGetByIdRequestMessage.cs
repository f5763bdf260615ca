// Stand-in for the product's own code: the request message EmailAlertGroupGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Events
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EmailAlertGroupGetByIdRequestMessage : RequestMessageDataContract
    {
        public EmailAlertGroupGetByIdRequestMessage()
        {
        }

        public EmailAlertGroupGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
