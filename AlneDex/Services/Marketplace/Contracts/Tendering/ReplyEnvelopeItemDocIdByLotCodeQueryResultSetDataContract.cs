// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeItemDocIdByLotCodeQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>An envelope item document of a reply tied to a lot.</summary>
    [DataContract]
    public class ReplyEnvelopeItemDocIdByLotCodeQueryResultSetDataContract
    {
        /// <summary>The id of the envelope item document.</summary>
        [DataMember]
        public long ReplyEnvelopeItemDocId { get; set; }
    }
}
