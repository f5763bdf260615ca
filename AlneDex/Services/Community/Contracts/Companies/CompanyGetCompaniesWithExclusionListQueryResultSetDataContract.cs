// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Companies.CompanyGetCompaniesWithExclusionListQueryResultSetDataContract (the members part 004's models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A company found by the search of companies with an exclusion list: its id, code, name, VAT, IBAN, registration date,
    /// primary contact and whether it is a group.</summary>
    [Serializable]
    [DataContract]
    public class CompanyGetCompaniesWithExclusionListQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public long CompanyId { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string VAT { get; set; }

        [DataMember]
        public string IBAN { get; set; }

        [DataMember]
        public DateTime RegistrationDate { get; set; }

        [DataMember]
        public long? PrimaryContact { get; set; }

        [DataMember]
        public bool? IsGroup { get; set; }
    }
}
