// Stand-in for the product's own code: the data contract CompanySearchAllCompaniesQueryParametersDataContract of the Community companies service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>
    /// These are the filters and paging for the search of all companies. No DataMember sets Order,
    /// so DataContractSerializer sends the members in alphabetical order, not in the order written
    /// here.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class CompanySearchAllCompaniesQueryParametersDataContract
    {
        /// <summary>
        /// This is a plain Guid, so a value is always sent even when the caller sets none, unlike
        /// the nullable filters below.
        /// </summary>
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public string ExactPhrase2Search { get; set; }

        [DataMember]
        public string OneOrMoreWords2Search { get; set; }

        [DataMember]
        public string WordsToExclude2Search { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string CommercialName { get; set; }

        [DataMember]
        public string VAT { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public string IBAN { get; set; }

        /// <summary>
        /// CreateDateFrom and CreateDateTo are both nullable, so either bound can be sent as null
        /// on its own.
        /// </summary>
        [DataMember]
        public DateTime? CreateDateFrom { get; set; }

        [DataMember]
        public DateTime? CreateDateTo { get; set; }

        [DataMember]
        public bool? Active { get; set; }

        [DataMember]
        public bool? Group { get; set; }

        /// <summary>
        /// This filter is a CustomList&lt;long&gt; here, while
        /// CompanySearchQueryQueryParametersDataContract carries the same name as an
        /// EntityIdListDataRecord.
        /// </summary>
        [DataMember]
        public CustomList<long> MarketplaceIds { get; set; }

        [DataMember]
        public StringListDataRecord Offers { get; set; }

        [DataMember]
        public StringListDataRecord InAdminModeFilterCompanyCodes { get; set; }

        [DataMember]
        public string NameVAT { get; set; }

        [DataMember]
        public CreationTypeDataContract? CreationType { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        /// <summary>
        /// This is nullable, so a request may name no order at all. Otherwise it holds COMPANY_NAME
        /// or CREATED_DATE, sent by name.
        /// </summary>
        [DataMember]
        public CompanySearchAllCompaniesOrderParamDataContract? OrderParam { get; set; }
    }
}
