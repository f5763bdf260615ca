// Stand-in for the product's own code: the response message of the Community Certificatekb service's CUDRecognizedCertificate, which no part ships.
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDRecognizedCertificateResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<RecognizedCertificateCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<RecognizedCertificateUpdateDataContract> UpdatedEntities { get; set; }
    }
}
