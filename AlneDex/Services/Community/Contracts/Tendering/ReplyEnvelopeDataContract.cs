// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ReplyEnvelopeDataContract (the fields of its model, which the contract detail view's transforms copy).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The reply envelope on the wire.</summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(ReplyEnvelopeCreateDataContract))]
    [KnownType(typeof(ReplyEnvelopeUpdateDataContract))]
    public class ReplyEnvelopeDataContract : EntityDataContract
    {
        /// <summary>
        /// Id is a nullable long, unlike the plain long Id of the other contracts here, so an
        /// envelope can be sent with no id; the Create and Update subtypes, named as known types
        /// above, carry these same members.
        /// </summary>
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// The flags are nullable bools, so each has three states on the wire: true, false or null,
        /// and a reader must not treat null as false.
        /// </summary>
        [DataMember]
        public bool? IsSubmitted { get; set; }

        [DataMember]
        public bool? IsEncrypted { get; set; }

        [DataMember]
        public bool? IsSigned { get; set; }

        [DataMember]
        public bool? IsExternalProposal { get; set; }

        [DataMember]
        public bool? IsCounterProposal { get; set; }

        [DataMember]
        public string CreatedByUserCode { get; set; }

        [DataMember]
        public string ReplyNotesTitle { get; set; }

        [DataMember]
        public string ReplyNotesDivisionIdentifier { get; set; }

        /// <summary>
        /// RelatedDocuments is one string, not a list.
        /// </summary>
        [DataMember]
        public string RelatedDocuments { get; set; }

        [DataMember]
        public bool? ReplyNotesIsClosed { get; set; }

        [DataMember]
        public bool? ExpandedOnScreen { get; set; }

        /// <summary>
        /// A null SupplierDocumentsDeliveryDate means no date was sent.
        /// </summary>
        [DataMember]
        public System.DateTime? SupplierDocumentsDeliveryDate { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        /// <summary>
        /// Holds a long id or null; nothing in this contract checks its value.
        /// </summary>
        [DataMember]
        public long? ContractDetailContractReplyEnvelopesId { get; set; }
    }
}
