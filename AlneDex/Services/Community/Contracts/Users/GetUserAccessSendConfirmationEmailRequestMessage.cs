// Stand-in for the product's own code: the request message of the Community users service's GetUserAccessSendConfirmationEmail, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetUserAccessSendConfirmationEmailRequestMessage : RequestMessageDataContract
    {
        public GetUserAccessSendConfirmationEmailRequestMessage()
        {
        }

        public GetUserAccessSendConfirmationEmailRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        public GetUserAccessSendConfirmationEmailRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string Username { get; set; }

        [MessageBodyMember]
        public PasswordRecoveryTypeDataContract? RecoveryType { get; set; }
    }
}
