// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.AwardSupplierReportContractNoticeViewDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>An award of a contract notice (its supplier, lot and reports) on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AwardSupplierReportContractNoticeViewDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string SupplierCode { get; set; }

        [DataMember]
        public DateTime? AcceptanceDate { get; set; }

        [DataMember]
        public decimal? AwardTotalPrice { get; set; }

        [DataMember]
        public int? LotCount { get; set; }

        [DataMember]
        public string LotName { get; set; }

        [DataMember]
        public long? PreliminaryReport { get; set; }

        [DataMember]
        public long? FinalReport { get; set; }
    }
}
