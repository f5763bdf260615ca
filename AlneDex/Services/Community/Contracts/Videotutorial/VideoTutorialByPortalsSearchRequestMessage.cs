// Stand-in for the product's own code: the request message VideoTutorialByPortalsSearchRequestMessage of the Community Videotutorial service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Searches the video tutorials of a page, language, state and portals.</summary>
    [MessageContract]
    public class VideoTutorialByPortalsSearchRequestMessage : RequestMessageDataContract
    {
        public VideoTutorialByPortalsSearchRequestMessage()
        {
        }

        public VideoTutorialByPortalsSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public VideoTutorialByPortalsSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
