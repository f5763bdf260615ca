// Stand-in for the product's own code: the request message PasswordPolicyActivateRequestMessage of the Community users service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Activates the password policies of the ids.</summary>
    [MessageContract]
    public class PasswordPolicyActivateRequestMessage : RequestMessageDataContract
    {
        public PasswordPolicyActivateRequestMessage()
        {
        }

        public PasswordPolicyActivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord PasswordPolicysToActivate { get; set; }
    }
}
