// Stand-in for the product's own code: the response message of the Community users service's PasswordRecoveryResetUserAttemptsCountToRecoverPassword, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The count reset.</summary>
    [MessageContract]
    public class PasswordRecoveryResetUserAttemptsCountToRecoverPasswordResponseMessage : ResponseMessageDataContract
    {
    }
}
