// Stand-in for the product's own code: the response message GetInboxEnvelopesByReplyIdentifierResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The inbox envelopes of the reply (none while they are not there).</summary>
    [MessageContract]
    public class GetInboxEnvelopesByReplyIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<InboxEnvelopeDataContract> QueryResult { get; set; }
    }
}
