// Stand-in for the product's own code: the request message of the Community users service's InitPasswordPolicyManagementModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the password policies management: its opening search.</summary>
    [MessageContract]
    public class InitPasswordPolicyManagementModelRequestMessage : InitManagementModelRequestMessage<PasswordPolicySearchQueryParametersDataContract>
    {
        public InitPasswordPolicyManagementModelRequestMessage()
        {
        }

        public InitPasswordPolicyManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
