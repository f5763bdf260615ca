// Stand-in for the product's own code: the response message of the Community users service's GetUserAccessSendConfirmationEmail, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetUserAccessSendConfirmationEmailResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool Success { get; set; }

        [MessageBodyMember]
        public UserAccessDataContract UserAccess { get; set; }
    }
}
