// Stand-in for the product's own code: the data contract SpecificLegalFrameworkItemCreateDataContract of the Community support data service, which no part ships (the members that
// part 004's SupportData models and their models adapter name).
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.SupportData")]
    public class SpecificLegalFrameworkItemCreateDataContract : EntityDataContract
    {
        [DataMember]
        public short? BASECode { get; set; }

        [DataMember]
        public string CountryCode { get; set; }

        [DataMember]
        public string CountryNorm { get; set; }

        [DataMember]
        public string CountryVersion { get; set; }

        [DataMember]
        public string DefaultLanguage { get; set; }

        [DataMember]
        public MultiLanguageDataContractValueCollection<string> Description { get; set; }

        [DataMember]
        public bool Disabled { get; set; }

        [DataMember]
        public string ExternalID { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string MappingID { get; set; }

        [DataMember]
        public MultiLanguageDataContractValueCollection<string> Name { get; set; }

        [DataMember]
        public long? SpecificLegalFrameworksId { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }
    }
}
