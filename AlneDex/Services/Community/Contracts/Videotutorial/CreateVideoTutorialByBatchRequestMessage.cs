// Stand-in for the product's own code: the request message CreateVideoTutorialByBatchRequestMessage, which no part ships: the
// document that lists the video tutorials to create, and the language of their texts where the document names none.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CreateVideoTutorialByBatchRequestMessage : RequestMessageDataContract
    {
        public CreateVideoTutorialByBatchRequestMessage()
        {
        }

        public CreateVideoTutorialByBatchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract VideoTutorialsDocument { get; set; }

        [MessageBodyMember]
        public string DefaultLanguageCode { get; set; }
    }
}
