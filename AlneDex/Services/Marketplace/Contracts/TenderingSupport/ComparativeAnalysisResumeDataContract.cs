// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.ComparativeAnalysisResumeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The comparative analysis resume on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ComparativeAnalysisResumeDataContract
    {
        /// <summary>
        /// The totals are decimal?, so a figure that was not sent arrives as null rather than 0,
        /// and C#'s lifted + returns null if any operand is null.
        /// </summary>
        [DataMember]
        public decimal? TotalValue { get; set; }

        [DataMember]
        public decimal? TotalCeilingValue { get; set; }

        [DataMember]
        public decimal? TotalSalesValue { get; set; }

        [DataMember]
        public decimal? TotalICVSales { get; set; }

        [DataMember]
        public decimal? TotalICVCeiling { get; set; }

        [DataMember]
        public decimal? TotalCostValue { get; set; }

        [DataMember]
        public decimal? TotalICS { get; set; }

        /// <summary>
        /// The DataContractSerializer runs no constructor, so this list stays null when the element
        /// is absent. Check it for null before looping over its per-supplier items.
        /// </summary>
        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<ComparativeAnalysisResumeItemDataContract> ComparativeAnalysisResumeItems { get; set; }
    }
}
