// Stand-in for the product's own code: the request message VideoTutorialSearchRequestMessage of the Community Videotutorial service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Searches the video tutorials.</summary>
    [MessageContract]
    public class VideoTutorialSearchRequestMessage : RequestMessageDataContract
    {
        public VideoTutorialSearchRequestMessage()
        {
        }

        public VideoTutorialSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public VideoTutorialSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
