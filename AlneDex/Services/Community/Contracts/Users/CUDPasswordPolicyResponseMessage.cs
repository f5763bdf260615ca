// Stand-in for the product's own code: the response message of the Community users service's CUDPasswordPolicy, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The password policies created and updated.</summary>
    [MessageContract]
    public class CUDPasswordPolicyResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<PasswordPolicyCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PasswordPolicyDataContract> UpdatedEntities { get; set; }
    }
}
