// Stand-in for the product's own code: the data contract CompanySearchAllCompaniesQueryResultSetDataContract of the Community companies service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Each instance is one row of the all-companies search, returned inside the
    /// CustomListDataContract of CompanySearchAllCompaniesResponseMessage. It repeats every member
    /// of CompanySearchQueryQueryResultSetDataContract and adds CommercialName, CompanyType,
    /// Country, CreationType and WantToDO.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class CompanySearchAllCompaniesQueryResultSetDataContract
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
        public string CommercialName { get; set; }

        [DataMember]
        public string VAT { get; set; }

        [DataMember]
        public string IBAN { get; set; }

        /// <summary>
        /// This is a non-nullable DateTime, so every row carries a date, unlike PrimaryContact,
        /// which can be null.
        /// </summary>
        [DataMember]
        public DateTime RegistrationDate { get; set; }

        [DataMember]
        public long? PrimaryContact { get; set; }

        [DataMember]
        public string CompanyType { get; set; }

        [DataMember]
        public string Country { get; set; }

        /// <summary>
        /// This is non-nullable here, although the filter's CreationType is nullable, so each row
        /// carries exactly one value.
        /// </summary>
        [DataMember]
        public CreationTypeDataContract CreationType { get; set; }

        [DataMember]
        public WantToDODataContract WantToDO { get; set; }
    }
}
