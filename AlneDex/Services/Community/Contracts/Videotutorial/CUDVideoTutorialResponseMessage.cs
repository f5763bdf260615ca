// Stand-in for the product's own code: the response message CUDVideoTutorialResponseMessage of the Community Videotutorial service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The answer to the create, update and delete.</summary>
    [MessageContract]
    public class CUDVideoTutorialResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<VideoTutorialCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<VideoTutorialUpdateDataContract> UpdatedEntities { get; set; }
    }
}
