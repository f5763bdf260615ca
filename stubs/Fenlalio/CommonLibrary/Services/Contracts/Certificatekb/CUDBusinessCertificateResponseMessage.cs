// Stand-in for the maker's framework: the response message of the Certificatekb service's CUDBusinessCertificate (the business
// certificates created).
namespace Fenlalio.CommonLibrary.Services.Contracts.Certificatekb
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDBusinessCertificateResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<BusinessCertificateCreateDataContract> CreatedEntities { get; set; }
    }
}
