// Stand-in for the product's own code: the response message CreateVideoTutorialResponseMessage of the Community Videotutorial service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Whether the video tutorial was stored, and the video tutorial as stored (or why not).</summary>
    [MessageContract]
    public class CreateVideoTutorialResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool Success { get; set; }

        [MessageBodyMember]
        public VideoTutorialDataContract VideoTutorialUpdated { get; set; }

        // The code of the sentence that says why it was not stored.
        [MessageBodyMember]
        public string ErrorMessage { get; set; }
    }
}
