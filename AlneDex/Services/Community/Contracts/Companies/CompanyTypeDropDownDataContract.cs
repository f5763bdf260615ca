// Stand-in for the product's own code: the data contract CompanyTypeDropDownDataContract, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class CompanyTypeDropDownDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string DefaultLanguage { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> Name { get; set; }
    }
}
