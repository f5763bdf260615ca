// Stand-in for the maker's framework: the data contract CommercialTermRefDataDataContract, which no part ships: an entry of the
// commercial terms' list with its sign and, for each charge of the delivery, whether the term puts it on the seller.
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.ReferenceData.Services.Contracts.Core")]
    public class CommercialTermRefDataDataContract : ReferenceDataItemDataContract
    {
        [DataMember]
        public MultiLanguageDataContractValueCollection<string> HtmlCode { get; set; }

        [DataMember]
        public bool? TransportToExporterPort { get; set; }

        [DataMember]
        public bool? UnloadTruckAtPortOfOrigin { get; set; }

        [DataMember]
        public bool? ExportDutyPayment { get; set; }

        [DataMember]
        public bool? LandingChargesAtPortOfOrigin { get; set; }

        [DataMember]
        public bool? LoadToTruck { get; set; }

        [DataMember]
        public bool? TransportToImporterPort { get; set; }

        [DataMember]
        public bool? Insurance { get; set; }

        [DataMember]
        public bool? LandingChargesAtImporterPort { get; set; }

        [DataMember]
        public bool? UnloadToTruckFromImporterPort { get; set; }

        [DataMember]
        public bool? EntryCustomsClearance { get; set; }

        [DataMember]
        public bool? EntryDutiesAndTaxes { get; set; }

        [DataMember]
        public bool? TransportToDestination { get; set; }
    }
}
