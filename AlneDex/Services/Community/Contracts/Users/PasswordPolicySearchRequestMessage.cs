// Stand-in for the product's own code: the request message PasswordPolicySearchRequestMessage of the community users service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The password policies search.</summary>
    [MessageContract]
    public class PasswordPolicySearchRequestMessage : SearchRequestMessage<PasswordPolicySearchQueryParametersDataContract>
    {
        public PasswordPolicySearchRequestMessage()
        {
        }

        public PasswordPolicySearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
