// Stand-in for the product's own code: the generated base of the data contract AlneDex.Services.Community.Contracts.Companies.GetCompanyDefaultValuesByCodeQueryResultSetDataContract
// (a company's defaults: its language, currency, culture and export format), which no part ships; its members are here, where the callers read them.
namespace AlneDex.Services.Community.Contracts.Companies.Generated
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class GetCompanyDefaultValuesByCodeQueryResultSetDataContractGenerated
    {
        [DataMember]
        public string CultureCode { get; set; }

        [DataMember]
        public string DefaultCurrencyCode { get; set; }

        [DataMember]
        public string DefaultLanguageCode { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract? ExportFormat { get; set; }

        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public bool? IsGroup { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string TimeZoneRefDataCode { get; set; }

        [DataMember]
        public string VAT { get; set; }
    }
}
