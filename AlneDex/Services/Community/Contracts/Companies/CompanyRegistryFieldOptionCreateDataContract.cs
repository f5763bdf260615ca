// Stand-in for the product's own code: the data contract CompanyRegistryFieldOptionCreateDataContract of the Community companies service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class CompanyRegistryFieldOptionCreateDataContract : EntityDataContract
    {
        [DataMember]
        public long? CompanyRegistryFieldOptionsId { get; set; }

        [DataMember]
        public bool Default { get; set; }

        [DataMember]
        public string DefaultLanguage { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public int Position { get; set; }

        [DataMember]
        public bool Selected { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> Value { get; set; }
    }
}
