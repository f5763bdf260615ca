// Stand-in for the product's own code: the request message EmailAlertGroupAssociationGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Events
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EmailAlertGroupAssociationGetByIdRequestMessage : RequestMessageDataContract
    {
        public EmailAlertGroupAssociationGetByIdRequestMessage()
        {
        }

        public EmailAlertGroupAssociationGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
