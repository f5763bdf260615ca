// Stand-in for the product's own code: the response message GetInboxEnvelopeNotesByEnvelopeIdResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The notes of the envelope.</summary>
    [MessageContract]
    public class GetInboxEnvelopeNotesByEnvelopeIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<InboxEnvelopeNoteDataContract> QueryResult { get; set; }
    }
}
