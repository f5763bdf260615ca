// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.ComparativeAnalysisResumeItemDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>An item of a comparative analysis resume on the wire (a supplier's reply and award figures).</summary>
    [Serializable]
    [DataContract]
    public class ComparativeAnalysisResumeItemDataContract
    {
        [DataMember]
        public decimal? ReplyTotalValue { get; set; }

        [DataMember]
        public decimal? AwardTotalValue { get; set; }

        [DataMember]
        public string SupplierName { get; set; }

        [DataMember]
        public decimal? AwardICVCeiling { get; set; }

        [DataMember]
        public decimal? AwardICVSales { get; set; }

        [DataMember]
        public decimal? AwardICS { get; set; }

        [DataMember]
        public decimal? ReplyICS { get; set; }

        [DataMember]
        public decimal? ReplyICVSales { get; set; }

        [DataMember]
        public int? ReplyItems { get; set; }

        [DataMember]
        public decimal? ReplyICVCeiling { get; set; }

        [DataMember]
        public int? UnrepliedItems { get; set; }

        [DataMember]
        public int? AwardItems { get; set; }

        [DataMember]
        public decimal? SupplierEvaluation { get; set; }

        [DataMember]
        public string ReplyReference { get; set; }
    }
}
