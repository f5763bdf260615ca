// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestSearchQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure request search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureRequestSearchQueryResultSetDataContract
    {
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string ProcedureProfileLabel { get; set; }

        [DataMember]
        public string BO { get; set; }

        [DataMember]
        public DateTime? RequestOnlinePublishingDate { get; set; }

        [DataMember]
        public DateTime? DueDateForReceivingReplies { get; set; }

        [DataMember]
        public ProcedureRequestStateDataContract? BaseState { get; set; }

        [DataMember]
        public string StateLabel { get; set; }

        [DataMember]
        public int? TotalReplies { get; set; }
    }
}
