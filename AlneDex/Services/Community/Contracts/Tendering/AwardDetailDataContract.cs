// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.AwardDetailDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The award detail on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AwardDetailDataContract : Fenlalio.CommonLibrary.SOA.EntityDataContract
    {
        [DataMember]
        public string AwardUniqueIdentifier { get; set; }

        [DataMember]
        public string RequestUniqueIdentifier { get; set; }

        [DataMember]
        public string AwardReference { get; set; }

        [DataMember]
        public DateTime? AcceptanceDate { get; set; }

        /// <summary>
        /// A nullable decimal keeps the total exact, and null stays distinct from a total of zero.
        /// </summary>
        [DataMember]
        public decimal? AwardTotalPrice { get; set; }

        /// <summary>
        /// Each report is a nullable long paired with a nullable sent date. The contract does not
        /// tie the two together, so either may be set alone.
        /// </summary>
        [DataMember]
        public long? PreliminaryReport { get; set; }

        [DataMember]
        public DateTime? PreliminaryReportSentDate { get; set; }

        [DataMember]
        public long? FinalReport { get; set; }

        [DataMember]
        public DateTime? FinalReportSentDate { get; set; }

        [DataMember]
        public string FinalReportSentUserCode { get; set; }

        [DataMember]
        public AwardStateDataContract? AwardState { get; set; }

        /// <summary>
        /// Contract and report details travel nested in the award as lists typed by their create
        /// and update contracts. Each can carry further nested lists, such as a report's document
        /// ids.
        /// </summary>
        [DataMember]
        public AwardContractDetailCUDListDataContract AwardContractDetail { get; set; }

        [DataMember]
        public AwardReportDetailCUDListDataContract AwardReportDetails { get; set; }

        [DataMember]
        public long Id { get; set; }
    }
}
