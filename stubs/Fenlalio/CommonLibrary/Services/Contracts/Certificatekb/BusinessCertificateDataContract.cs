// Stand-in for the maker's framework: the certificate that made a signature.
namespace Fenlalio.CommonLibrary.Services.Contracts.Certificatekb
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Certificatekb")]
    public class BusinessCertificateDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public byte[] CertificateData { get; set; }

        [DataMember]
        public ValidityDataContract Validity { get; set; }

        [DataMember]
        public string ThumbPrint { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public string Issuer { get; set; }

        [DataMember]
        public DateTime? ValidTo { get; set; }
    }
}
