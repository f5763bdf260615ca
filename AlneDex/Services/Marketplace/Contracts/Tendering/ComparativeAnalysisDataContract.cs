// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeAnalysisDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The comparative analysis on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ComparativeAnalysisDataContract
    {
        /// <summary>
        /// Nullable id. The analysis is also carried by the string UniqueIdentifier, while
        /// ComparativeAnalysisGetByIdRequestMessage asks for it by a non-nullable long Id.
        /// </summary>
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string PPI { get; set; }

        [DataMember]
        public string RequestUniqueIdentifier { get; set; }

        /// <summary>
        /// BaseState holds the enum value, while State below is a separate string; the two are set
        /// independently, as is StateLabel.
        /// </summary>
        [DataMember]
        public ComparativeAnalysisBaseStateDataContract? BaseState { get; set; }

        [DataMember]
        public string State { get; set; }

        /// <summary>
        /// Like the other bool? flags here, this one can be null as well as true or false.
        /// </summary>
        [DataMember]
        public bool? UnderCreationProcess { get; set; }

        [DataMember]
        public bool? ExportableOnConnect { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Comments { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool? IsBudgetComparativeAnalysis { get; set; }

        [DataMember]
        public bool? ComparativeAnalysisWasEdited { get; set; }

        [DataMember]
        public bool? InvalidatedByAmendment { get; set; }

        /// <summary>
        /// BudgetUniqueIdentifier and BudgetGroupUniqueIdentifier are separate strings that sit
        /// alongside the IsBudgetComparativeAnalysis flag.
        /// </summary>
        [DataMember]
        public string BudgetUniqueIdentifier { get; set; }

        [DataMember]
        public string FirstChildIdentifier { get; set; }

        [DataMember]
        public string LotIdentifier { get; set; }

        [DataMember]
        public string BudgetGroupUniqueIdentifier { get; set; }

        /// <summary>
        /// Nullable; its enum declares only NotDefined, which is a distinct value from null.
        /// </summary>
        [DataMember]
        public ComparativeAnalysisDecisionLevelDataContract? DecisionLevel { get; set; }

        [DataMember]
        public string StateLabel { get; set; }

        /// <summary>
        /// A nullable count, so both null and 0 can be sent.
        /// </summary>
        [DataMember]
        public int? ChildLineCount { get; set; }
    }
}
