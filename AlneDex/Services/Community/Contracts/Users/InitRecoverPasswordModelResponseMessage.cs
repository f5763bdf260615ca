// Stand-in for the product's own code: the response message of the Community users service's InitRecoverPasswordModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the password recovery: the user access, whether it exists, the security question and its answer, and what the form shows.</summary>
    [MessageContract]
    public class InitRecoverPasswordModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public UserAccessDataContract UserAccess { get; set; }

        [MessageBodyMember]
        public bool? ShowFields { get; set; }

        [MessageBodyMember]
        public bool? ShowBackToLogin { get; set; }

        [MessageBodyMember]
        public string EmailGuid { get; set; }

        [MessageBodyMember]
        public string SecurityQuestion { get; set; }

        [MessageBodyMember]
        public string RealAnswer { get; set; }

        [MessageBodyMember]
        public string SecurityAnswer { get; set; }

        [MessageBodyMember]
        public string NewPassword { get; set; }

        [MessageBodyMember]
        public string ConfirmPassword { get; set; }

        [MessageBodyMember]
        public bool? UserExists { get; set; }

        [MessageBodyMember]
        public bool? SecurityQuestionEnable { get; set; }
    }
}
