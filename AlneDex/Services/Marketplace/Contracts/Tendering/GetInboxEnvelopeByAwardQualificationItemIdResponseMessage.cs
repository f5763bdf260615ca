// Stand-in for the product's own code: the response message GetInboxEnvelopeByAwardQualificationItemIdResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The envelope asked for.</summary>
    [MessageContract]
    public class GetInboxEnvelopeByAwardQualificationItemIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public InboxEnvelopeDataContract QueryResult { get; set; }
    }
}
