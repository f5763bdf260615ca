// Stand-in for the product's own code: what an event notification reads of a company: its name, the marketplace it
// belongs to, its language and its main market.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class GetCompanyEventDataByCodeQueryResultSetDataContract
    {
        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string MarketplaceCode { get; set; }

        [DataMember]
        public string LanguageCode { get; set; }

        [DataMember]
        public string MainMarketCode { get; set; }

        [DataMember]
        public string CountryOriginCode { get; set; }

        [DataMember]
        public string CountryTenderCode { get; set; }

        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string TimeZoneRefDataCode { get; set; }
    }
}
