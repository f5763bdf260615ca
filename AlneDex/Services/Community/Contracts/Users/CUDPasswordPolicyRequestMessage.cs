// Stand-in for the product's own code: the request message of the Community users service's CUDPasswordPolicy, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The password policies to create, update and delete.</summary>
    [MessageContract]
    public class CUDPasswordPolicyRequestMessage : RequestMessageDataContract
    {
        public CUDPasswordPolicyRequestMessage()
        {
        }

        public CUDPasswordPolicyRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<PasswordPolicyCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PasswordPolicyUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
