// Stand-in for the product's own code: the request message PasswordPolicySetDefaultRequestMessage of the Community users service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Makes the password policy of the id the default one.</summary>
    [MessageContract]
    public class PasswordPolicySetDefaultRequestMessage : RequestMessageDataContract
    {
        public PasswordPolicySetDefaultRequestMessage()
        {
        }

        public PasswordPolicySetDefaultRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long PasswordPolicyId { get; set; }
    }
}
