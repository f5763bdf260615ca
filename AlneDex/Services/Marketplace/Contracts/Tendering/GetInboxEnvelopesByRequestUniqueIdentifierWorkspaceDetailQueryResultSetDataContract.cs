// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get inbox envelopes by request unique identifier workspace detail query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetInboxEnvelopesByRequestUniqueIdentifierWorkspaceDetailQueryResultSetDataContract
    {
        // The members part 024's buyer dossier workspace grids show (its envelopes grid).
        [DataMember]
        public DateTime? ArrivalDateTime { get; set; }

        [DataMember]
        public string ReplyIdentifier { get; set; }

        [DataMember]
        public string CommercialName { get; set; }

        [DataMember]
        public bool? DisplayPartiesIdentification { get; set; }
    }
}
