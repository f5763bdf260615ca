// Stand-in for the product's own contracts (no part ships them): the response of the operation that answers the documents of a reply's envelopes that concern a lot (their ids).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ReplyEnvelopeItemDocIdByLotCodeResponseMessage : ResponseMessageDataContract
    {
        // The documents of the lot (none when the reply has none).
        [MessageBodyMember]
        public CustomListDataContract<ReplyEnvelopeItemDocIdByLotCodeQueryResultSetDataContract> QueryResult { get; set; }
    }
}
