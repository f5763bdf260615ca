// Stand-in for the product's own code: the response message ConfirmAccountResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Where the confirmed user goes next, and who it is.</summary>
    [MessageContract]
    public class ConfirmAccountResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The registration confirmation page.</summary>
        [MessageBodyMember]
        public string UserRegisterConfirmationUrl { get; set; }

        /// <summary>The confirmed user's name.</summary>
        [MessageBodyMember]
        public string UserDisplayName { get; set; }

        /// <summary>The confirmed user's e-mail address.</summary>
        [MessageBodyMember]
        public string UserEmailAddress { get; set; }
    }
}
