// Stand-in for the maker's framework: the validation fields of a signature to update.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Documents")]
    public class SignatureUpdateDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public int VersionNumber { get; set; }

        [DataMember]
        public string SignatureHash { get; set; }

        [DataMember]
        public DateTime? LastValidation { get; set; }

        [DataMember]
        public string ValidationError { get; set; }

        [DataMember]
        public bool? IsFileValid { get; set; }

        [DataMember]
        public ValidityDataContract? CertificateValidity { get; set; }
    }
}
