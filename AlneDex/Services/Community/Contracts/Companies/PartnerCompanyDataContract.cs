// Stand-in for the product's own code: the data contract PartnerCompanyDataContract of the Community companies service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A partner company of a company, on the wire.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class PartnerCompanyDataContract : EntityDataContract
    {
        [DataMember]
        public string PartnerName { get; set; }

        [DataMember]
        public PartnerTypeEnumDataContract PartnerType { get; set; }

        [DataMember]
        public string PartnerIdentificationNumber { get; set; }

        [DataMember]
        public string PartnerContactName { get; set; }

        [DataMember]
        public string PartnerExperience { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public long? CompanyPartnerCompaniesId { get; set; }
    }
}
