// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.AwardQualificationItemNoteDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The award qualification item note on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AwardQualificationItemNoteDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Content { get; set; }

        // When the note was written.
        [DataMember]
        public DateTime? EffectiveDateTime { get; set; }

        // The role of the note's author in the procedure.
        [DataMember]
        public string RoleName { get; set; }
    }
}
