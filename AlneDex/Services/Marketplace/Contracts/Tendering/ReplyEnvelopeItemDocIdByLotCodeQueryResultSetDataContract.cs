// Stand-in for the product's own contracts (no part ships them): a document of a reply's envelopes that concerns a lot (its id).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class ReplyEnvelopeItemDocIdByLotCodeQueryResultSetDataContract
    {
        [DataMember]
        public long ReplyEnvelopeItemDocId { get; set; }
    }
}
