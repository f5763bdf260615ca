// Stand-in for the product's own code: the request message of the Community users service's UserRegister, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A user registering: the user (with its access, contact and security question), the terms of use version accepted, the company joined (its code and name, empty when none) and whether a certificate was added.</summary>
    [MessageContract]
    public class UserRegisterRequestMessage : RequestMessageDataContract
    {
        public UserRegisterRequestMessage()
        {
        }

        public UserRegisterRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public UserDataContract UserToRegister { get; set; }

        [MessageBodyMember]
        public long TermsOfUseVersionId { get; set; }

        [MessageBodyMember]
        public string CompanyCode { get; set; }

        [MessageBodyMember]
        public string CompanyName { get; set; }

        [MessageBodyMember]
        public bool AddedCertificate { get; set; }
    }
}
