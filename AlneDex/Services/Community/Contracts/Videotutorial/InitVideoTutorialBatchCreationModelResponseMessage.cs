// Stand-in for the product's own code: the response message InitVideoTutorialBatchCreationModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitVideoTutorialBatchCreationModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract CurrentVideoTutorialFile { get; set; }

        [MessageBodyMember]
        public string PopupModelKey { get; set; }

        [MessageBodyMember]
        public bool? IsDocumentValid { get; set; }
    }
}
