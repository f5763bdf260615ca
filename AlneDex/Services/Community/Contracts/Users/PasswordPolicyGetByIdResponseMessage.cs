// Stand-in for the product's own code: the response message of the Community users service's PasswordPolicyGetById, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The password policy of the id asked.</summary>
    [MessageContract]
    public class PasswordPolicyGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public PasswordPolicyDataContract QueryResult { get; set; }
    }
}
