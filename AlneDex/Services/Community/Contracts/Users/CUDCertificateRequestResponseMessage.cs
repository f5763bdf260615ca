// Stand-in for the product's own code: the response message of the Community users service's CUDCertificateRequest, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDCertificateRequestResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CertificateRequestCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CertificateRequestUpdateDataContract> UpdatedEntities { get; set; }
    }
}
