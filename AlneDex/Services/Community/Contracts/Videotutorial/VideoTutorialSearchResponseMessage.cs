// Stand-in for the product's own code: the response message VideoTutorialSearchResponseMessage of the Community Videotutorial service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The page of video tutorials found, and whether more follow.</summary>
    [MessageContract]
    public class VideoTutorialSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<VideoTutorialSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
