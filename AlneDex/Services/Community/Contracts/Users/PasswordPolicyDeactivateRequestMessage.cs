// Stand-in for the product's own code: the request message PasswordPolicyDeactivateRequestMessage of the Community users service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Deactivates the password policies of the ids.</summary>
    [MessageContract]
    public class PasswordPolicyDeactivateRequestMessage : RequestMessageDataContract
    {
        public PasswordPolicyDeactivateRequestMessage()
        {
        }

        public PasswordPolicyDeactivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord PasswordPolicysToDeactivate { get; set; }
    }
}
