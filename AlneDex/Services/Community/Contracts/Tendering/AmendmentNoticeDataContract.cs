// Stand-in for the product's own code: the data contract AmendmentNoticeDataContract of the Community tendering service, which no part ships (the members the request amendment view and its models adapter pieces name).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// No DataMember sets a Name or Order, so each property name is its wire element name and the
    /// serializer writes them alphabetically after the base EntityDataContract members. Renaming a
    /// property therefore changes what the other side reads. The namespace must stay the one
    /// AmendmentNoticeUpdateDataContract uses.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tendering")]
    public class AmendmentNoticeDataContract : Fenlalio.CommonLibrary.SOA.EntityDataContract
    {
        /// <summary>
        /// This is a plain long, so an unset id is sent as 0.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string RequestAmendmentUniqueIdentifier { get; set; }

        [DataMember]
        public string ChangesFileId { get; set; }

        [DataMember]
        public string ChangesKeyLocation { get; set; }

        [DataMember]
        public string OldQuestionnaireFileId { get; set; }

        [DataMember]
        public string OldQuestionnaireKeyLocation { get; set; }

        [DataMember]
        public int? OldContractNoticeVersion { get; set; }

        [DataMember]
        public string DispatchText { get; set; }

        [DataMember]
        public string OldEvaluationSystemFileId { get; set; }

        [DataMember]
        public string OldEvaluationSystemKeyLocation { get; set; }

        [DataMember]
        public AmendmentNoticeStateDataContract? BaseState { get; set; }

        [DataMember]
        public DateTime? EffectiveDate { get; set; }

        /// <summary>
        /// This read shape carries the details as one plain list. AmendmentNoticeUpdateDataContract
        /// carries them instead as an AmendmentNoticeDetailCUDListDataContract of separate create
        /// and update entries, so a member change here must be mirrored there.
        /// </summary>
        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AmendmentNoticeDetailDataContract> Details { get; set; }

        [DataMember]
        public string StateLabelTranslatorKey { get; set; }

        [DataMember]
        public string TimeZoneCode { get; set; }

        [DataMember]
        public long? ContractNoticeAmendmentsId { get; set; }
    }
}
