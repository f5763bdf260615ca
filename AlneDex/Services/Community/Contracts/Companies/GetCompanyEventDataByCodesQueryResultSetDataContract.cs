// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Companies.GetCompanyEventDataByCodesQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The event data of a company found by its code on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetCompanyEventDataByCodesQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string MarketplaceCode { get; set; }

        [DataMember]
        public string MainMarketCode { get; set; }

        [DataMember]
        public string LanguageCode { get; set; }

        [DataMember]
        public string CountryOriginCode { get; set; }

        [DataMember]
        public string CountryTenderCode { get; set; }

        [DataMember]
        public string TimeZoneRefDataCode { get; set; }
    }
}
