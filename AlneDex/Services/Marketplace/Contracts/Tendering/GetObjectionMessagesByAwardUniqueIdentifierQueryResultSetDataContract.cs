// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get objection messages by award unique identifier query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public long? DecisionId { get; set; }
    }
}
