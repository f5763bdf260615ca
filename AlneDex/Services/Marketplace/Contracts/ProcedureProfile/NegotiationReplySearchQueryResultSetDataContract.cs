// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureProfile.NegotiationReplySearchQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The negotiation reply search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class NegotiationReplySearchQueryResultSetDataContract
    {
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public bool? InvitationAccepted { get; set; }

        // The procedure reply the negotiation reply belongs to.
        [DataMember]
        public string ReplyUniqueIdentifier { get; set; }

        // Its negotiation request, its name and the label of its state.
        [DataMember]
        public string NegotiationRequestUniqueIdentifier { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string StateLabel { get; set; }
    }
}
