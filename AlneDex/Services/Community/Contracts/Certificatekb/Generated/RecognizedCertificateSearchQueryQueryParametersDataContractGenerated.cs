// Stand-in for the product's own code: the data contract RecognizedCertificateSearchQueryQueryParametersDataContractGenerated of the Community Certificatekb service, which no part ships (its generated base, on the framework's search parameters (the words searched): the members of part 012's copy of the same contract that the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Certificatekb.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Certificatekb")]
    public class RecognizedCertificateSearchQueryQueryParametersDataContractGenerated : MVCManSearchQueryParametersDataContractBase
    {
        [DataMember]
        public BooleanTypeDataContract? AuthenticateUser { get; set; }

        [DataMember]
        public CertificateTypeDataContract? CertificateType { get; set; }

        [DataMember]
        public DateTime? CreateDateFrom { get; set; }

        [DataMember]
        public DateTime? CreateDateTo { get; set; }

        [DataMember]
        public BooleanTypeDataContract? DataEncryption { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public DateTime? LastChangeDateFrom { get; set; }

        [DataMember]
        public DateTime? LastChangeDateTo { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public RecognizedCertificateSearchQueryOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public BooleanTypeDataContract? RegisterCompany { get; set; }

        [DataMember]
        public BooleanTypeDataContract? RegisterUser { get; set; }

        [DataMember]
        public BooleanTypeDataContract? SignDocuments { get; set; }

        [DataMember]
        public BooleanTypeDataContract? SignDocumentsWithRepresentation { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }

        [DataMember]
        public DateTime? ValidFrom { get; set; }

        [DataMember]
        public DateTime? ValidTo { get; set; }
    }
}
