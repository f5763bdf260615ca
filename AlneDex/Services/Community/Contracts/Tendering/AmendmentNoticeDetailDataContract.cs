// Stand-in for the product's own code: the data contract AmendmentNoticeDetailDataContract of the Community tendering service, which no part ships (the members the request amendment view and its models adapter pieces name).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// AmendmentNoticeDetailCreateDataContract and AmendmentNoticeDetailUpdateDataContract derive
    /// from this class without adding members. Every property added or renamed here therefore
    /// changes both the create and update entries of an AmendmentNoticeDetailCUDListDataContract.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tendering")]
    public class AmendmentNoticeDetailDataContract : Fenlalio.CommonLibrary.SOA.EntityDataContract
    {
        /// <summary>
        /// This is a plain long, so an unset id is sent as 0, unlike the nullable ids of the
        /// assignation history contracts.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string TargetPIMId { get; set; }

        [DataMember]
        public string TargetOutlineId { get; set; }

        [DataMember]
        public string TargetLineId { get; set; }

        /// <summary>
        /// Every enum-typed member here is nullable, so null means no value and is distinct from
        /// the enum's zero value. DataContractSerializer writes a set value by its member name, so
        /// renaming a member of that enum changes the wire.
        /// </summary>
        [DataMember]
        public AmendmentNoticeDetailFieldTypeDataContract? TargetFieldName { get; set; }

        [DataMember]
        public string TargetWarrantyDocument { get; set; }

        [DataMember]
        public string TargetContractDocument { get; set; }

        [DataMember]
        public ContractDocumentBooleanChangeTypeDataContract? ContractDocumentChangeType { get; set; }

        [DataMember]
        public string NewPIMId { get; set; }

        [DataMember]
        public string NewOutlineId { get; set; }

        [DataMember]
        public string NewLineId { get; set; }

        [DataMember]
        public AmendmentNoticeDetailChangeTypeDataContract? ChangeType { get; set; }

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

        [DataMember]
        public AttestationDocumentTypeDataContract? AttestationType { get; set; }

        [DataMember]
        public string TargetAttestationDocument { get; set; }

        [DataMember]
        public string ExtraInfo { get; set; }

        [DataMember]
        public AmendmentNoticeDetailPimTypeDataContract? PimQuestionType { get; set; }

        [DataMember]
        public string TranslatorKey { get; set; }

        /// <summary>
        /// This id is nullable, so a detail may be sent without it, and null goes out as nil rather
        /// than 0.
        /// </summary>
        [DataMember]
        public long? AmendmentNoticeDetailsId { get; set; }
    }
}
