// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureReplyForReplyWidgetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure reply for reply widget on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureReplyForReplyWidgetDataContract
    {
        /// <summary>
        /// Every member is optional on the wire; strings and nullables arrive null when the sender
        /// leaves them out.
        /// </summary>
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string PPI { get; set; }

        /// <summary>
        /// Type and BaseState use the Tendering contracts' enums, so this contract depends on that
        /// namespace.
        /// </summary>
        [DataMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyTypeDataContract? Type { get; set; }

        [DataMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyStateDataContract? BaseState { get; set; }

        /// <summary>
        /// Carried as text next to the BaseState enum value; nothing here derives one from the
        /// other.
        /// </summary>
        [DataMember]
        public string StateLabel { get; set; }

        /// <summary>
        /// Both dates are nullable, so a reply lacking either arrives with null rather than a
        /// default date.
        /// </summary>
        [DataMember]
        public DateTime? LastUserDateModified { get; set; }

        [DataMember]
        public DateTime? SubmissionDateTime { get; set; }

        /// <summary>
        /// Nullable decimal: absent is null, distinct from a total of zero.
        /// </summary>
        [DataMember]
        public decimal? TotalValue { get; set; }

        [DataMember]
        public string NegotiationRoundNoticeUniqueIdentifier { get; set; }
    }
}
