// Stand-in for the product's own code: the request message of the Community users service's InitRecoverPasswordModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the password recovery: the user access of the user name and confirmation GUID of the e-mailed link.</summary>
    [MessageContract]
    public class InitRecoverPasswordModelRequestMessage : RequestMessageDataContract
    {
        public InitRecoverPasswordModelRequestMessage()
        {
        }

        public InitRecoverPasswordModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public string Username { get; set; }

        [MessageBodyMember]
        public Guid? ConfirmationGuid { get; set; }
    }
}
