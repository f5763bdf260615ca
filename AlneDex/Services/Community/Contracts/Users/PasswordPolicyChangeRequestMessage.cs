// Stand-in for the product's own code: the request message of the Community users service's PasswordPolicyChange, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Administration;

    /// <summary>A change of password policy, for a user in a company.</summary>
    [MessageContract]
    public class PasswordPolicyChangeRequestMessage : RequestMessageDataContract
    {
        public PasswordPolicyChangeRequestMessage()
        {
        }

        public PasswordPolicyChangeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string CompanyCode { get; set; }

        [MessageBodyMember]
        public string UserCode { get; set; }
    }
}
