// Stand-in for the product's own code: the response message CUDVideoTutorialAcknowledgeResponseMessage of the Community Videotutorial service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The acknowledges created and changed, as stored.</summary>
    [MessageContract]
    public class CUDVideoTutorialAcknowledgeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<VideoTutorialAcknowledgeCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<VideoTutorialAcknowledgeUpdateDataContract> UpdatedEntities { get; set; }
    }
}
