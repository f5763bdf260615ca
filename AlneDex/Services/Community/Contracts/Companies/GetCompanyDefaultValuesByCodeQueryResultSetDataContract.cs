// Stand-in for the product's own code: the data contract GetCompanyDefaultValuesByCodeQueryResultSetDataContract of the Community companies service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class GetCompanyDefaultValuesByCodeQueryResultSetDataContract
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
