// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The reply analysis get by request unique identifier query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ReplyAnalysisGetByRequestUniqueIdentifierQueryResultSetDataContract
    {
        // The members part 024's buyer dossier workspace grids show (its replies block).
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string CommercialName { get; set; }

        [DataMember]
        public DateTime? DeliveryDate { get; set; }

        [DataMember]
        public decimal? TotalValue { get; set; }

        [DataMember]
        public bool? IsExternalProposal { get; set; }

        [DataMember]
        public bool? IsProcedureReply { get; set; }

        [DataMember]
        public string ProcedureReplyName { get; set; }
    }
}
