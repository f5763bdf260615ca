// Stand-in for the product's own code: the contract of the Community Videotutorial service.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community Videotutorial service: the operations that every service answers (<see cref="IService"/>, part 004's Ping
    /// page), the video tutorial batch creation's model and the creation of the video tutorials a document lists, the video tutorial
    /// management's and its bulk action's models, the video tutorial search, the search by portals, the read by id, the
    /// activation, deactivation and deletion of video tutorials,
    /// the video tutorial edit's model, the creation of a video tutorial and the CUD of acknowledges.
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

        [OperationContract]
        InitVideoTutorialManagementBulkActionModelResponseMessage InitVideoTutorialManagementBulkActionModel(InitVideoTutorialManagementBulkActionModelRequestMessage request);

        [OperationContract]
        VideoTutorialActivateResponseMessage VideoTutorialActivate(VideoTutorialActivateRequestMessage request);

        [OperationContract]
        VideoTutorialDeactivateResponseMessage VideoTutorialDeactivate(VideoTutorialDeactivateRequestMessage request);

        [OperationContract]
        CUDVideoTutorialResponseMessage CUDVideoTutorial(CUDVideoTutorialRequestMessage request);

        [OperationContract]
        VideoTutorialGetByIdResponseMessage VideoTutorialGetById(VideoTutorialGetByIdRequestMessage request);

        [OperationContract]
        VideoTutorialByPortalsSearchResponseMessage VideoTutorialByPortalsSearch(VideoTutorialByPortalsSearchRequestMessage request);

        [OperationContract]
        InitVideoTutorialEditModelResponseMessage InitVideoTutorialEditModel(InitVideoTutorialEditModelRequestMessage request);

        [OperationContract]
        CreateVideoTutorialResponseMessage CreateVideoTutorial(CreateVideoTutorialRequestMessage request);

        [OperationContract]
        CUDVideoTutorialAcknowledgeResponseMessage CUDVideoTutorialAcknowledge(CUDVideoTutorialAcknowledgeRequestMessage request);
    }
}
