// Stand-in for the product's own code: the response message of the Community users service's PasswordRecoveryVerifyUserBlockToSendEmail, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class PasswordRecoveryVerifyUserBlockToSendEmailResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool? IsBlocked { get; set; }

        [MessageBodyMember]
        public DateTime? UnblockDate { get; set; }
    }
}
