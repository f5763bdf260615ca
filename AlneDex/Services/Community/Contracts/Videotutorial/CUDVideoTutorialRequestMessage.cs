// Stand-in for the product's own code: the request message CUDVideoTutorialRequestMessage of the Community Videotutorial service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Deletes the video tutorials of the ids (the bulk action's delete).</summary>
    [MessageContract]
    public class CUDVideoTutorialRequestMessage : RequestMessageDataContract
    {
        public CUDVideoTutorialRequestMessage()
        {
        }

        public CUDVideoTutorialRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<VideoTutorialCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<VideoTutorialUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
