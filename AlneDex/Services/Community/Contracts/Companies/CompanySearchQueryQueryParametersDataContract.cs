// Stand-in for the product's own code: the filter and page (StartIdx to EndIdx) of the community services' company search, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>
    /// These are the filter and page for the company search. Every member except InternalUID is a
    /// reference type or nullable, so a caller can send null for any filter it does not use.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class CompanySearchQueryQueryParametersDataContract
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool? Active { get; set; }

        [DataMember]
        public EntityIdListDataRecord MarketplaceIds { get; set; }

        [DataMember]
        public StringListDataRecord Offers { get; set; }

        /// <summary>
        /// CompanySearchAllCompaniesQueryParametersDataContract has no QuickSearch member and takes
        /// its four word-based search strings instead.
        /// </summary>
        [DataMember]
        public string QuickSearch { get; set; }

        /// <summary>
        /// StartIdx and EndIdx are both nullable longs, so each can be sent or left null
        /// independently of the other.
        /// </summary>
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public DateTime? CreateDateFrom { get; set; }

        [DataMember]
        public DateTime? CreateDateTo { get; set; }

        [DataMember]
        public bool? Group { get; set; }

        [DataMember]
        public string IBAN { get; set; }

        [DataMember]
        public StringListDataRecord InAdminModeFilterCompanyCodes { get; set; }

        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string NameVAT { get; set; }

        /// <summary>
        /// This is nullable, so a request can leave the order unset.
        /// </summary>
        [DataMember]
        public CompanySearchQueryOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public string VAT { get; set; }
    }
}
