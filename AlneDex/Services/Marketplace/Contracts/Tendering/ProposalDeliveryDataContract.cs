// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ProposalDeliveryDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The proposal delivery on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProposalDeliveryDataContract
    {
        /// <summary>
        /// No member sets a DataMember Order, so DataContractSerializer writes them in alphabetical
        /// order. Reordering the properties here leaves the wire form unchanged, but renaming one
        /// changes it.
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
        public ReplyTypeDataContract? ReplyType { get; set; }

        [DataMember]
        public decimal? TotalValue { get; set; }

        /// <summary>
        /// State, BaseState and StateLabel are three separate members: a free string, a nullable
        /// ReplyStateDataContract value and a label. Nothing in this class keeps them consistent.
        /// </summary>
        [DataMember]
        public string State { get; set; }

        [DataMember]
        public ReplyStateDataContract? BaseState { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.SubmissionTypeDataContract? SubmissionType { get; set; }

        [DataMember]
        public DateTime? SubmissionDateTime { get; set; }

        /// <summary>
        /// ContractNoticeVersion and ReplyVersion are separate nullable numbers, and each is null
        /// when the message leaves it out.
        /// </summary>
        [DataMember]
        public int? ContractNoticeVersion { get; set; }

        [DataMember]
        public int? ReplyVersion { get; set; }

        [DataMember]
        public string StateLabel { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<LotDataContract> Lots { get; set; }

        /// <summary>
        /// ActionsEnabled, AvailableActions and SelectedAction are set independently. This class
        /// does not require SelectedAction to be one of the AvailableActions entries.
        /// </summary>
        [DataMember]
        public bool? ActionsEnabled { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<DeliveryActionsDataContract> AvailableActions { get; set; }

        [DataMember]
        public DeliveryActionsDataContract? SelectedAction { get; set; }

        [DataMember]
        public bool? HasUnappliedAmendments { get; set; }
    }
}
