// Stand-in for the framework's Certificatekb service (Fenlalio.Receiver.Services.Contracts.Certificatekb.ICertificatekbService), which
// no part ships: the business certificates it is sent to create are kept in memory, each given the next id, and answered as created.
// Its other operations answer empty.
namespace ServiceHost
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;

    public class CertificatekbService
    {
        private static readonly List<BusinessCertificateCreateDataContract> certificates = new List<BusinessCertificateCreateDataContract>();

        public CUDBusinessCertificateResponseMessage CUDBusinessCertificate(CUDBusinessCertificateRequestMessage request)
        {
            var response = new CUDBusinessCertificateResponseMessage { CreatedEntities = new CustomListDataContract<BusinessCertificateCreateDataContract>() };
            lock (certificates)
            {
                foreach (BusinessCertificateCreateDataContract certificate in request.EntitiesToCreate ?? new CustomListDataContract<BusinessCertificateCreateDataContract>())
                {
                    certificate.Id = certificates.Count + 1;
                    certificates.Add(certificate);
                    response.CreatedEntities.Add(certificate);
                }
            }
            return response;
        }
    }
}
