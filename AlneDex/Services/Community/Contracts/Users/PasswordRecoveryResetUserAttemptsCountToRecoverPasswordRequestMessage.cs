// Stand-in for the product's own code: the request message of the Community users service's PasswordRecoveryResetUserAttemptsCountToRecoverPassword, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Resets the count of a user's attempts to recover its password.</summary>
    [MessageContract]
    public class PasswordRecoveryResetUserAttemptsCountToRecoverPasswordRequestMessage : RequestMessageDataContract
    {
        public PasswordRecoveryResetUserAttemptsCountToRecoverPasswordRequestMessage()
        {
        }

        public PasswordRecoveryResetUserAttemptsCountToRecoverPasswordRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string UserCode { get; set; }
    }
}
