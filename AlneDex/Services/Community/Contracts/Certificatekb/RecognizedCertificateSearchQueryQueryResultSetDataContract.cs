// Stand-in for the product's own code: the data contract RecognizedCertificateSearchQueryQueryResultSetDataContract of the Community Certificatekb service, which no part ships (the members of part 012's copy of the same contract that the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Certificatekb")]
    public class RecognizedCertificateSearchQueryQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public bool? AuthenticateUser { get; set; }

        [DataMember]
        public CertificateTypeDataContract CertificateType { get; set; }

        [DataMember]
        public bool? DataEncryption { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public DateTime LastChangeDate { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public bool? RegisterCompany { get; set; }

        [DataMember]
        public bool? RegisterUser { get; set; }

        [DataMember]
        public bool? SignDocuments { get; set; }

        [DataMember]
        public bool? SignDocumentsWithRepresentation { get; set; }

        [DataMember]
        public BaseStateDataContract State { get; set; }
    }
}
