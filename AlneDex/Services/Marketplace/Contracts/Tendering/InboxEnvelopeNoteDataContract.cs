// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNoteDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The inbox envelope note on the wire.</summary>
    [Serializable]
    [DataContract]
    public class InboxEnvelopeNoteDataContract
    {
        [DataMember]
        public long Id { get; set; }

        // The envelope the note is on.
        [DataMember]
        public long? InboxEnvelopeNotesId { get; set; }

        [DataMember]
        public string Content { get; set; }

        [DataMember]
        public DateTime? EffectiveDateTime { get; set; }

        [DataMember]
        public string RoleName { get; set; }
    }
}
