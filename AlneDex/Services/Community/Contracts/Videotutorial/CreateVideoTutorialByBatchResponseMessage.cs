// Stand-in for the product's own code: the response message CreateVideoTutorialByBatchResponseMessage, which no part ships: whether
// the video tutorials were created, else the errors found in the document.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CreateVideoTutorialByBatchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool Success { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> ErrorMessages { get; set; }
    }
}
