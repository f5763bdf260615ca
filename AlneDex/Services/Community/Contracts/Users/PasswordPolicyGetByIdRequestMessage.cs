// Stand-in for the product's own code: the request message of the Community users service's PasswordPolicyGetById, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A password policy, by its id.</summary>
    [MessageContract]
    public class PasswordPolicyGetByIdRequestMessage : RequestMessageDataContract
    {
        public PasswordPolicyGetByIdRequestMessage()
        {
        }

        public PasswordPolicyGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
