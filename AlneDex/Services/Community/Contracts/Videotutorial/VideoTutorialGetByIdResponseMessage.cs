// Stand-in for the product's own code: the response message VideoTutorialGetByIdResponseMessage of the Community Videotutorial service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The video tutorial read.</summary>
    [MessageContract]
    public class VideoTutorialGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public VideoTutorialDataContract QueryResult { get; set; }
    }
}
