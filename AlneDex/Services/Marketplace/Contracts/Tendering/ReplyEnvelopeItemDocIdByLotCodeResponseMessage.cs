// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeItemDocIdByLotCodeResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the envelope item documents of a reply tied to a lot.</summary>
    [MessageContract]
    public class ReplyEnvelopeItemDocIdByLotCodeResponseMessage : ResponseMessageDataContract
    {

        /// <summary>The ids of the reply's envelope item documents tied to the lot.</summary>
        [MessageBodyMember]
        public CustomListDataContract<ReplyEnvelopeItemDocIdByLotCodeQueryResultSetDataContract> QueryResult { get; set; }
    }
}
