// Stand-in for the product's own contracts (no part ships them): an envelope of a supplier's reply in the last opened phase: its reply, reply analysis, supplier and assessment, its acceptance and assessment states (part 024's award edit).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class GetInboxEnvelopeStateQueryResultSetDataContract
    {
        [DataMember]
        public string ReplyIdentifier { get; set; }

        [DataMember]
        public string ReplyAnalysisIdentifier { get; set; }

        [DataMember]
        public string SupplierIdentifier { get; set; }

        [DataMember]
        public string AssessmentUniqueIdentifier { get; set; }

        [DataMember]
        public InboxEnvelopeAcceptanceStateDataContract? AcceptanceState { get; set; }

        [DataMember]
        public AssessmentStateDataContract? AssessmentState { get; set; }
    }
}
