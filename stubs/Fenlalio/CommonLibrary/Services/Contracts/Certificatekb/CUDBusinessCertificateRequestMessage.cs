// Stand-in for the maker's framework: the request message of the Certificatekb service's CUDBusinessCertificate (the business
// certificates to create).
namespace Fenlalio.CommonLibrary.Services.Contracts.Certificatekb
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDBusinessCertificateRequestMessage : RequestMessageDataContract
    {
        public CUDBusinessCertificateRequestMessage()
        {
        }

        public CUDBusinessCertificateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<BusinessCertificateCreateDataContract> EntitiesToCreate { get; set; }
    }
}
