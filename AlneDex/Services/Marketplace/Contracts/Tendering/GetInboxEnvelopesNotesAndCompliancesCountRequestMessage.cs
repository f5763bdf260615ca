// Stand-in for the product's own contracts (no part ships them): the request for the counts of notes and non-compliances of the given reply analyses' envelopes (part 024's award edit).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;

    [MessageContract]
    public class GetInboxEnvelopesNotesAndCompliancesCountRequestMessage : RequestMessageDataContract
    {
        public GetInboxEnvelopesNotesAndCompliancesCountRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public GetInboxEnvelopesNotesAndCompliancesCountRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public StringListDataRecord ReplyAnalysisList { get; set; }
    }
}
