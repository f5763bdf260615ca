// Stand-in for the maker's framework: the request that puts the documents of an object (part 024's buyer work area: a dossier's
// procedure documents) in the queue of the zips made in the background.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EnqueueDocumentsAsynchronousZipCreationRequestMessage : RequestMessageDataContract
    {
        public EnqueueDocumentsAsynchronousZipCreationRequestMessage()
        {
        }

        public EnqueueDocumentsAsynchronousZipCreationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The object whose documents are zipped, what kind of documents, and its reference and name (the zip is named after them).
        [MessageBodyMember]
        public string UniqueIdentifier { get; set; }

        [MessageBodyMember]
        public DocumentAsyncTypeDataContract DocumentAsyncType { get; set; }

        [MessageBodyMember]
        public string Reference { get; set; }

        [MessageBodyMember]
        public string Name { get; set; }
    }
}
