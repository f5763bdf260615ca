// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The reply envelope on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ReplyEnvelopeDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        // Its reference, description and unique identifier.
        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        // Whether it was submitted, is ciphered, must be signed, whether the reply's notes are closed and it is shown expanded.
        [DataMember]
        public bool? IsSubmitted { get; set; }

        [DataMember]
        public bool? IsEncrypted { get; set; }

        [DataMember]
        public bool? IsSigned { get; set; }

        [DataMember]
        public bool? ReplyNotesIsClosed { get; set; }

        [DataMember]
        public bool? ExpandedOnScreen { get; set; }

        [DataMember]
        public CustomListDataContract<ReplyEnvelopeItemDataContract> Items { get; set; }

        // The envelope's encryption as the service left it (part 024's procedure reply edit takes it back after the encryption ends).
        [DataMember]
        public string ReplyEnvelopeEncrypt { get; set; }
    }
}
