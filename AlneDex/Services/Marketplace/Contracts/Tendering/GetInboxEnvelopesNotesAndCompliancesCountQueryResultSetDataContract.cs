// Stand-in for the product's own contracts (no part ships them): the count of notes and of non-compliances of a reply analysis's envelopes (part 024's award edit).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class GetInboxEnvelopesNotesAndCompliancesCountQueryResultSetDataContract
    {
        [DataMember]
        public string ReplyAnalysisIdentifier { get; set; }

        [DataMember]
        public int CountNotes { get; set; }

        [DataMember]
        public int CountNonCompliance { get; set; }
    }
}
