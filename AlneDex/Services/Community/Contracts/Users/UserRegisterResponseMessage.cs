// Stand-in for the product's own code: the response message of the Community users service's UserRegister, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The registration's result (SUCCESS when done), the new user's id and the confirmation GUID of its access.</summary>
    [MessageContract]
    public class UserRegisterResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public string Result { get; set; }

        [MessageBodyMember]
        public long UserId { get; set; }

        [MessageBodyMember]
        public System.Guid ConfirmationGuid { get; set; }
    }
}
