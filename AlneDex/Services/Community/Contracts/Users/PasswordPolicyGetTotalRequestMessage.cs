// Stand-in for the product's own code: the request message of the Community users service's PasswordPolicyGetTotal, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The number of default password policies.</summary>
    [MessageContract]
    public class PasswordPolicyGetTotalRequestMessage : RequestMessageDataContract
    {
        public PasswordPolicyGetTotalRequestMessage()
        {
        }

        public PasswordPolicyGetTotalRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
