// Stand-in for the product's own code: the response message of the Community Certificatekb service's InitRecognizedCertificateDisplayModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System;
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Administration;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitRecognizedCertificateDisplayModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public RecognizedCertificateDataContract CurrentRecognizedCertificate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CertificateTypeDataContract> CertificateTypeList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MarketDataContract> MarketsList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PortalDataContract> PortalsList { get; set; }
    }
}
