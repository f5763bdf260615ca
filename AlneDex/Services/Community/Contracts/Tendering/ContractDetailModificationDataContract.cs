// Stand-in for the product's own contracts (no part ships them): the data contract
// AlneDex.Services.Community.Contracts.Tendering.ContractDetailModificationDataContract (the fields its transform reads).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A modification of a contract detail: its kind, state, dates, purpose and changes.</summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(ContractDetailModificationCreateDataContract))]
    public class ContractDetailModificationDataContract : EntityDataContract
    {
        /// <summary>
        /// Every member here is also carried by ContractDetailModificationCreateDataContract, which
        /// adds none; since no DataMember sets a Name, each property name is its wire name, so
        /// renaming a property changes the contract that peers see.
        /// </summary>
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string ContractModificationUniqueIdentifier { get; set; }

        [DataMember]
        public string ProcurementContractUniqueIdentifier { get; set; }

        /// <summary>
        /// Nullable so that an unset kind travels as nil rather than as the enum's default 0, which
        /// is Activate.
        /// </summary>
        [DataMember]
        public ContractDetailModificationTypeDataContract? Type { get; set; }

        [DataMember]
        public DateTime? CreationDate { get; set; }

        [DataMember]
        public DateTime? ApprovalDate { get; set; }

        /// <summary>
        /// Null stays apart from Draft, the value 0; Approved is 1.
        /// </summary>
        [DataMember]
        public ContractDetailModificationStateDataContract? BaseState { get; set; }

        [DataMember]
        public int? ContractPreviousVersion { get; set; }

        [DataMember]
        public long? ContractPreviousVersionFileId { get; set; }

        [DataMember]
        public string ModificationPurpose { get; set; }

        /// <summary>
        /// Each entry is one field change, shaped as ContractDetailModificationDetailDataContract.
        /// </summary>
        [DataMember]
        public CustomListDataContract<ContractDetailModificationDetailDataContract> Details { get; set; }

        [DataMember]
        public bool? HasSupplierWorkflow { get; set; }

        /// <summary>
        /// Held as free text rather than as ContractDetailModificationStateDataContract, so its
        /// values are not limited to Draft or Approved.
        /// </summary>
        [DataMember]
        public string ContractDetailStartState { get; set; }
    }
}
