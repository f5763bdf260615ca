// Stand-in for the product's own code: the request message CreateVideoTutorialRequestMessage of the Community Videotutorial service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates (or changes) the video tutorial given.</summary>
    [MessageContract]
    public class CreateVideoTutorialRequestMessage : RequestMessageDataContract
    {
        public CreateVideoTutorialRequestMessage()
        {
        }

        public CreateVideoTutorialRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public VideoTutorialDataContract VideoTutorial { get; set; }
    }
}
