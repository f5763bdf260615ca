// Stand-in for the product's own code: the request message GetInboxEnvelopeNotesByEnvelopeIdRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetInboxEnvelopeNotesByEnvelopeIdRequestMessage : RequestMessageDataContract
    {
        public GetInboxEnvelopeNotesByEnvelopeIdRequestMessage()
        {
        }

        /// <summary>The notes of an envelope of a procedure's inbox, asked with the caller's context.</summary>
        public GetInboxEnvelopeNotesByEnvelopeIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long EnvelopeId { get; set; }
    }
}
