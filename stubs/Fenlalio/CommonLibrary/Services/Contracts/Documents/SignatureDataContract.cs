// Stand-in for the maker's framework: a signature of a document and its last validation.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Documents")]
    public class SignatureDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string FileId { get; set; }

        [DataMember]
        public string Storage { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Hash { get; set; }

        [DataMember]
        public string HashSha1 { get; set; }

        [DataMember]
        public string SignatureHash { get; set; }

        [DataMember]
        public DateTime? SignedOn { get; set; }

        [DataMember]
        public bool HasEmbeddedSignature { get; set; }

        [DataMember]
        public SignatureVersionDataContract? SignatureVersion { get; set; }

        [DataMember]
        public long? DocumentSignaturesId { get; set; }

        [DataMember]
        public long? FenlalioReceiptAttachmentSignaturesId { get; set; }

        [DataMember]
        public byte[] OCSPRequest { get; set; }

        [DataMember]
        public string OCSPAddress { get; set; }

        [DataMember]
        public DateTime? LastValidation { get; set; }

        [DataMember]
        public string ValidationError { get; set; }

        [DataMember]
        public bool? IsFileValid { get; set; }

        [DataMember]
        public bool? OtherValidation { get; set; }

        [DataMember]
        public BusinessCertificateDataContract BusinessCertificate { get; set; }
    }
}
