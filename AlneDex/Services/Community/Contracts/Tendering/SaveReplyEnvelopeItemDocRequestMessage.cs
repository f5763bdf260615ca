// Stand-in for the product's own contracts (no part ships them): saves a marketplace reply envelope's document to a community contract detail, with the id of its copy in the community's documents (part 024's reply envelope).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SaveReplyEnvelopeItemDocRequestMessage : RequestMessageDataContract
    {
        public SaveReplyEnvelopeItemDocRequestMessage()
        {
        }

        public SaveReplyEnvelopeItemDocRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The marketplace document, the community contract detail it goes to and the copy of its original document (none when not copied).
        [MessageBodyMember]
        public long? ItemDocMarketplaceId { get; set; }

        [MessageBodyMember]
        public long? ContractDetailId { get; set; }

        [MessageBodyMember]
        public long? OriginalDocumentId { get; set; }
    }
}
