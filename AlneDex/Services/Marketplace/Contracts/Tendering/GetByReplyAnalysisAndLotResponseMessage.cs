// Stand-in for the product's own contracts (no part ships them): the answer with a reply analysis's lines on a lot (part 024's
// negotiation request edit keeps a reply when there is any).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetByReplyAnalysisAndLotResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ReplyAnalysisDataContract> QueryResult { get; set; }
    }
}
