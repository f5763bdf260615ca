// Stand-in for the product's own contracts (no part ships them): the data contract
// AlneDex.Services.Community.Contracts.Tendering.ContractDetailModificationDetailDataContract (the fields its transform reads).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>One change of a contract detail modification: the field it names, how it changed, the old and new values.</summary>
    [Serializable]
    [DataContract]
    public class ContractDetailModificationDetailDataContract : EntityDataContract
    {
        /// <summary>
        /// No member sets a Name or an Order, so each property name is its wire name and
        /// DataContractSerializer writes the members in alphabetical order, not in the order
        /// declared here; moving a property changes nothing on the wire, but renaming one does.
        /// </summary>
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string TargetPIMId { get; set; }

        [DataMember]
        public string TargetOutlineId { get; set; }

        [DataMember]
        public string TargetLineId { get; set; }

        /// <summary>
        /// The targeted field is an enum, while the PIM, outline and line targets above are plain
        /// strings.
        /// </summary>
        [DataMember]
        public ContractDetailModificationDetailFieldTypeDataContract? TargetFieldName { get; set; }

        [DataMember]
        public string TargetAttachment { get; set; }

        [DataMember]
        public string TargetBankInformation { get; set; }

        [DataMember]
        public string TargetSPGRIntegrationItem { get; set; }

        [DataMember]
        public string TargetSIIFIntegrationItem { get; set; }

        [DataMember]
        public string TargetSIIFCommitmentIntegrationItem { get; set; }

        [DataMember]
        public string TargetContractAttachment { get; set; }

        [DataMember]
        public string TargetContractFinalDocument { get; set; }

        [DataMember]
        public string TargetAdditionalContractLocation { get; set; }

        /// <summary>
        /// Kept nullable so that an absent value stays apart from Public, which is the enum's 0.
        /// </summary>
        [DataMember]
        public ContractDocumentBooleanChangeTypeDataContract? ContractDocumentChangeType { get; set; }

        [DataMember]
        public string NewPIMId { get; set; }

        [DataMember]
        public string NewOutlineId { get; set; }

        [DataMember]
        public string NewLineId { get; set; }

        /// <summary>
        /// Likewise null stays apart from Added, which is 0; Changed is 1 and Removed is 2.
        /// </summary>
        [DataMember]
        public ContractDetailModificationDetailChangeTypeDataContract? ChangeType { get; set; }

        /// <summary>
        /// Both values travel as strings whatever the type of the target field, so numbers or dates
        /// reach the reader as text.
        /// </summary>
        [DataMember]
        public string OldValue { get; set; }

        [DataMember]
        public string NewValue { get; set; }

        [DataMember]
        public string QuestionType { get; set; }

        [DataMember]
        public string TargetType { get; set; }

        [DataMember]
        public string AuxiliaryText { get; set; }

        /// <summary>
        /// Nullable like the ids, so an absent user is sent as nil, not as 0.
        /// </summary>
        [DataMember]
        public long? ResponsibleUserId { get; set; }

        [DataMember]
        public string ExtraInfo { get; set; }

        [DataMember]
        public string BusinessItemDescription { get; set; }

        [DataMember]
        public string BusinessItemLOT { get; set; }

        [DataMember]
        public string BusinessItemChangedColumnName { get; set; }

        [DataMember]
        public string BusinessItemCode { get; set; }

        [DataMember]
        public string TargetAmortizationPlan { get; set; }

        /// <summary>
        /// Three states on the wire: null, true or false; a reader that treats null as false merges
        /// two of them.
        /// </summary>
        [DataMember]
        public bool? IsBuyerSide { get; set; }

        [DataMember]
        public long? ContractDetailModificationDetailsId { get; set; }
    }
}
