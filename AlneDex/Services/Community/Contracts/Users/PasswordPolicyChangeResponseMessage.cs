// Stand-in for the product's own code: the response message of the Community users service's PasswordPolicyChange, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Administration;

    /// <summary>The change of password policy recorded.</summary>
    [MessageContract]
    public class PasswordPolicyChangeResponseMessage : ResponseMessageDataContract
    {
    }
}
