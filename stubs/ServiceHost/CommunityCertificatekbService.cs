// Stand-in for the Community Certificatekb backend (AlneDex.Services.Community.Contracts.Certificatekb.ICertificatekbService), which no
// part ships: the init of part 004's recognized certificate generic data edit model answers a new recognized certificate to fill (its
// request names the init action alone, no certificate), with the certificate types and operating systems to choose from (every value
// of their enumerations). The other operations answer empty.
namespace ServiceHost.Community
{
    using System;
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Certificatekb;
    using Fenlalio.CommonLibrary.SOA;

    public class CertificatekbService
    {
        public InitRecognizedCertificateGenericDataEditModelResponseMessage InitRecognizedCertificateGenericDataEditModel(InitRecognizedCertificateGenericDataEditModelRequestMessage request)
        {
            return new InitRecognizedCertificateGenericDataEditModelResponseMessage
            {
                CurrentRecognizedCertificate = new RecognizedCertificateDataContract { InternalUID = Guid.NewGuid() },
                CertificateTypeList = new CustomListDataContract<CertificateTypeDataContract>(Enum.GetValues(typeof(CertificateTypeDataContract)).Cast<CertificateTypeDataContract>()),
                OSList = new CustomListDataContract<OperatingSystemDataContract>(Enum.GetValues(typeof(OperatingSystemDataContract)).Cast<OperatingSystemDataContract>()),
            };
        }
    }
}
