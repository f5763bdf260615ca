// Stand-in for the product's own code: the request message VideoTutorialActivateRequestMessage of the Community Videotutorial service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Activates the video tutorials of the ids.</summary>
    [MessageContract]
    public class VideoTutorialActivateRequestMessage : RequestMessageDataContract
    {
        public VideoTutorialActivateRequestMessage()
        {
        }

        public VideoTutorialActivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord VideoTutorialsToActivate { get; set; }
    }
}
