// Stand-in for the product's own code: the response message VideoTutorialByPortalsSearchResponseMessage of the Community Videotutorial service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The video tutorials found.</summary>
    [MessageContract]
    public class VideoTutorialByPortalsSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<VideoTutorialByPortalsSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
