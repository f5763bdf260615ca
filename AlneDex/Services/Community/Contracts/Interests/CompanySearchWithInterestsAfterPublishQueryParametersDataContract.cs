// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Interests.CompanySearchWithInterestsAfterPublishQueryParametersDataContract.
namespace AlneDex.Services.Community.Contracts.Interests
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>The company search with interests after publish query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class CompanySearchWithInterestsAfterPublishQueryParametersDataContract
    {
        /// <summary>
        /// InternalUID is a plain Guid rather than Guid?, so unlike BasePrice, StartIdx and EndIdx
        /// it always carries a value on the wire, even when the caller never assigns it.
        /// </summary>
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string RequestUniqueIdentifier { get; set; }

        /// <summary>
        /// CompanyCode2ExcludeFromResults holds a single code as one string, not a list, so only
        /// one company can be left out per request.
        /// </summary>
        [DataMember]
        public string CompanyCode2ExcludeFromResults { get; set; }

        [DataMember]
        public string QuickSearch { get; set; }

        [DataMember]
        public string MarketCode { get; set; }

        [DataMember]
        public string ProcedureProfileName { get; set; }

        /// <summary>
        /// BasePrice and BasePriceCurrency are separate members, and nothing in this contract
        /// requires a currency to come with a price or either one to be set.
        /// </summary>
        [DataMember]
        public decimal? BasePrice { get; set; }

        [DataMember]
        public string BasePriceCurrency { get; set; }

        [DataMember]
        public string RequestCountry { get; set; }

        [DataMember]
        public StringListDataRecord CategoryCodes { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string VAT { get; set; }

        [DataMember]
        public string DUNS { get; set; }

        [DataMember]
        public string CountryCode { get; set; }

        [DataMember]
        public StringListDataRecord CountryCodeChilds { get; set; }

        /// <summary>
        /// StartIdx and EndIdx are both nullable and independent, and the contract itself sets no
        /// order or range between them.
        /// </summary>
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }
    }
}
