// Stand-in for the product's own code: the request message of the Community users service's CreateUserAccess, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;

    /// <summary>A certificate access for the user of a code, with the user's password.</summary>
    [MessageContract]
    public class CreateUserAccessRequestMessage : RequestMessageDataContract
    {
        public CreateUserAccessRequestMessage()
        {
        }

        public CreateUserAccessRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public BusinessCertificateDataContract BusinessCertificate { get; set; }

        [MessageBodyMember]
        public string UserCode { get; set; }

        [MessageBodyMember]
        public string RequiredPassword { get; set; }
    }
}
