// Stand-in for the product's own code: the request message VideoTutorialDeactivateRequestMessage of the Community Videotutorial service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Deactivates the video tutorials of the ids.</summary>
    [MessageContract]
    public class VideoTutorialDeactivateRequestMessage : RequestMessageDataContract
    {
        public VideoTutorialDeactivateRequestMessage()
        {
        }

        public VideoTutorialDeactivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord VideoTutorialsToDeactivate { get; set; }
    }
}
