// Stand-in for the product's own code: the request message InitVideoTutorialEditModelRequestMessage of the Community Videotutorial service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the VideoTutorialEdit screen with the caller's context, the action that opens it and the video tutorial to change or show.</summary>
    [MessageContract]
    public class InitVideoTutorialEditModelRequestMessage : RequestMessageDataContract
    {
        public InitVideoTutorialEditModelRequestMessage()
        {
        }

        public InitVideoTutorialEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public long? VideoTutorialId { get; set; }
    }
}
