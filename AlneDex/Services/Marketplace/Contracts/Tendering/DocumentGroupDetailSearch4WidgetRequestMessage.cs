// Stand-in for the product's own contracts (no part ships them): the request for the documents of a document group (a dossier's), as
// the opportunity documents widget of a dossier (part 024) lists them.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class DocumentGroupDetailSearch4WidgetRequestMessage : RequestMessageDataContract
    {
        public DocumentGroupDetailSearch4WidgetRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public DocumentGroupDetailSearch4WidgetRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The document group (the dossier's unique identifier).
        [MessageBodyMember]
        public string GroupUniqueIdentifier { get; set; }
    }
}
