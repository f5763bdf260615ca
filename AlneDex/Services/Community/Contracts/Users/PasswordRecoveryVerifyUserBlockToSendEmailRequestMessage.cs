// Stand-in for the product's own code: the request message of the Community users service's PasswordRecoveryVerifyUserBlockToSendEmail, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class PasswordRecoveryVerifyUserBlockToSendEmailRequestMessage : RequestMessageDataContract
    {
        public PasswordRecoveryVerifyUserBlockToSendEmailRequestMessage()
        {
        }

        public PasswordRecoveryVerifyUserBlockToSendEmailRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string UserName { get; set; }
    }
}
