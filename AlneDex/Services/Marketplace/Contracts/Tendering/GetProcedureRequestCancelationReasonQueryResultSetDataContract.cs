// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.GetProcedureRequestCancelationReasonQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get procedure request cancelation reason query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetProcedureRequestCancelationReasonQueryResultSetDataContract
    {
        // The members the marketplace cancelation reason model holds, which part 024's procedure request cancelation reason dialog
        // shows: when (UTC) and by which user the request was canceled, whether after its publication, the buyer's internal comments
        // and the cancelation's receipt (none when none was made).
        [DataMember]
        public DateTime? CancelDate { get; set; }

        [DataMember]
        public string CancelUserName { get; set; }

        [DataMember]
        public bool AfterPublish { get; set; }

        [DataMember]
        public string InternalComments { get; set; }

        [DataMember]
        public long? CancelReceiptId { get; set; }
    }
}
