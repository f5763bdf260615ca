// Stand-in for the product's community receipts service: the envelopes of a bidder's reply, with their documents (none when the
// service holds none).
namespace AlneDex.Services.Community.Contracts.Fenlalioreceiver
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetEnvelopeByProcedureBiddersRepliesListItemIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<EnvelopeDataContract> Envelope { get; set; }
    }
}
