// Stand-in for the product's own contracts (no part ships them): what the query of a reply analysis's lines on a lot (part 024's
// negotiation request edit keeps the replies that hold a chosen lot) takes.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public class GetByReplyAnalysisAndLotQueryParametersDataContract
    {
        // The reply analysis and the lot asked about.
        [DataMember]
        public string ReplyAnalysisUniqueIdentifier { get; set; }

        [DataMember]
        public string LotIdentifier { get; set; }
    }
}
