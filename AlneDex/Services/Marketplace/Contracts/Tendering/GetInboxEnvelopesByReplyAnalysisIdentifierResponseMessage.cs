// Stand-in for the product's own code: the response message GetInboxEnvelopesByReplyAnalysisIdentifierResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The inbox envelopes of the reply analysis.</summary>
    [MessageContract]
    public class GetInboxEnvelopesByReplyAnalysisIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<InboxEnvelopeDataContract> QueryResult { get; set; }
    }
}
