// Stand-in for the product's own code: the data contract TermsOfUseVersionCreateDataContract of the Community administration service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public class TermsOfUseVersionCreateDataContract : EntityDataContract
    {
        [DataMember]
        public int Name { get; set; }

        [DataMember]
        public DateTime? PublishDate { get; set; }

        [DataMember]
        public VersionStatusDataContract Status { get; set; }

        [DataMember]
        public MultiLanguageDataContractValueCollection<string> Content { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public long? TermsOfUseVersionsId { get; set; }

        [DataMember]
        public string DefaultLanguage { get; set; }
    }
}
