// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A comparative evaluation on the wire (as part 024's comparative evaluation edit holds it).</summary>
    [Serializable]
    [DataContract]
    public class ComparativeEvaluationDataContract
    {
        /// <summary>
        /// Nullable, so an evaluation without an id can still travel on the wire; a reader must
        /// check HasValue before using it.
        /// </summary>
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string PPI { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string RequestUniqueIdentifier { get; set; }

        [DataMember]
        public string BuyerDossierUniqueIdentifier { get; set; }

        /// <summary>
        /// The coarse state as one of the five ComparativeEvaluationBaseStateDataContract values,
        /// or null when unset; State and StateLabel below carry the state as separate free strings
        /// beside it.
        /// </summary>
        [DataMember]
        public ComparativeEvaluationBaseStateDataContract? BaseState { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string StateLabel { get; set; }

        /// <summary>
        /// Nullable like the two flags below, so a reader can tell null apart from zero or false.
        /// </summary>
        [DataMember]
        public long? EvaluationConfigItemId { get; set; }

        [DataMember]
        public bool? UsesPreviousEvaluation { get; set; }

        [DataMember]
        public bool? UseTieBreak { get; set; }

        /// <summary>
        /// Both lists use the library's CustomListDataContract; TieBreakingRules takes its element
        /// type from the TenderingSupport contracts, not from this namespace.
        /// </summary>
        [DataMember]
        public CustomListDataContract<AwardQualificationItemDataContract> QualificationItems { get; set; }

        [DataMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.TieBreakingRuleDataContract> TieBreakingRules { get; set; }
    }
}
