// Stand-in for the product's own code: the response message GetInboxEnvelopeActionsByEnvelopeIdResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The actions made on an inbox envelope.</summary>
    [MessageContract]
    public class GetInboxEnvelopeActionsByEnvelopeIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<InboxEnvelopeActionDataContract> QueryResult { get; set; }
    }
}
