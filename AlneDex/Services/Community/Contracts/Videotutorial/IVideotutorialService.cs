// Stand-in for the product's own code: the contract of the Community Videotutorial service.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community Videotutorial service: the operations that every service answers (<see cref="IService"/>, part 004's Ping
    /// page), the video tutorial batch creation's model and the creation of the video tutorials a document lists, the video tutorial
    /// management's model and the video tutorial search.
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/Videotutorial")]
    public interface IVideotutorialService : IService
    {
        [OperationContract]
        InitVideoTutorialBatchCreationModelResponseMessage InitVideoTutorialBatchCreationModel(InitVideoTutorialBatchCreationModelRequestMessage request);

        [OperationContract]
        CreateVideoTutorialByBatchResponseMessage CreateVideoTutorialByBatch(CreateVideoTutorialByBatchRequestMessage request);

        [OperationContract]
        InitVideoTutorialManagementModelResponseMessage InitVideoTutorialManagementModel(InitVideoTutorialManagementModelRequestMessage request);

        [OperationContract]
        VideoTutorialSearchResponseMessage VideoTutorialSearch(VideoTutorialSearchRequestMessage request);
    }
}
