// Stand-in for the maker's framework: the answer to EnqueueDocumentsAsynchronousZipCreation: whether the zip was queued.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EnqueueDocumentsAsynchronousZipCreationResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool Success { get; set; }
    }
}
