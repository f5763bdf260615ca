// Stand-in for the product's own code: the request message VideoTutorialGetByIdRequestMessage of the Community Videotutorial service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the video tutorial of the id.</summary>
    [MessageContract]
    public class VideoTutorialGetByIdRequestMessage : RequestMessageDataContract
    {
        public VideoTutorialGetByIdRequestMessage()
        {
        }

        public VideoTutorialGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
