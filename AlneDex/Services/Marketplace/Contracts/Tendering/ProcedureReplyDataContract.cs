// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure reply on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureReplyDataContract
    {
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

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public ReplyStateDataContract? BaseState { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.SubmissionTypeDataContract? SubmissionType { get; set; }

        [DataMember]
        public DateTime? SubmissionDateTime { get; set; }

        [DataMember]
        public int? ContractNoticeVersion { get; set; }

        [DataMember]
        public int? VersionNumber { get; set; }

        // The procedure profile instance of the reply and its last change (part 024's supplier replies widget and its dialogs).
        [DataMember]
        public string PPI { get; set; }

        [DataMember]
        public DateTime? LastUserDateModified { get; set; }

        // The reply's data (its questionnaire: part 024's procedure reply edit).
        [DataMember]
        public ReplyDataDataContract Data { get; set; }
    }
}
