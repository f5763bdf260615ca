// Stand-in for the product's own code: the response message PasswordPolicyActivateResponseMessage of the Community users service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The answer to the activate.</summary>
    [MessageContract]
    public class PasswordPolicyActivateResponseMessage : ResponseMessageDataContract
    {
    }
}
