// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetNegotiationRequestsByPPIQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get negotiation requests by ppi query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetNegotiationRequestsByPPIQueryResultSetDataContract
    {
        // The negotiation request's identifier, reference, name, round, state, and creation and approval dates.
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int? Round { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public DateTime? CreateDate { get; set; }

        [DataMember]
        public DateTime? ApprovalDate { get; set; }
    }
}
