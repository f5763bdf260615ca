// Stand-in for the product's own code: the request message CUDVideoTutorialAcknowledgeRequestMessage of the Community Videotutorial service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, changes and deletes video tutorial acknowledges (a user's having seen a tutorial).</summary>
    [MessageContract]
    public class CUDVideoTutorialAcknowledgeRequestMessage : RequestMessageDataContract
    {
        public CUDVideoTutorialAcknowledgeRequestMessage()
        {
        }

        public CUDVideoTutorialAcknowledgeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<VideoTutorialAcknowledgeCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<VideoTutorialAcknowledgeUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
