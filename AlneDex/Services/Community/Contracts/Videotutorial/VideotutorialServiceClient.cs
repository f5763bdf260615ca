// Stand-in for the product's own code: the client of the Community Videotutorial service.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IVideotutorialService"/>; the endpoint comes from the configuration.</summary>
    public class VideotutorialServiceClient : ServiceClientBase<IVideotutorialService>, IVideotutorialService
    {
        public VideotutorialServiceClient()
        {
        }

        public InitVideoTutorialBatchCreationModelResponseMessage InitVideoTutorialBatchCreationModel(InitVideoTutorialBatchCreationModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Videotutorial.InitVideoTutorialBatchCreationModel", request);
                return Channel.Service.InitVideoTutorialBatchCreationModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Videotutorial.InitVideoTutorialBatchCreationModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Videotutorial.InitVideoTutorialBatchCreationModel", request);
            }
        }

        public CreateVideoTutorialByBatchResponseMessage CreateVideoTutorialByBatch(CreateVideoTutorialByBatchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Videotutorial.CreateVideoTutorialByBatch", request);
                return Channel.Service.CreateVideoTutorialByBatch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Videotutorial.CreateVideoTutorialByBatch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Videotutorial.CreateVideoTutorialByBatch", request);
            }
        }

        public InitVideoTutorialManagementModelResponseMessage InitVideoTutorialManagementModel(InitVideoTutorialManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Videotutorial.InitVideoTutorialManagementModel", request);
                return Channel.Service.InitVideoTutorialManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Videotutorial.InitVideoTutorialManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Videotutorial.InitVideoTutorialManagementModel", request);
            }
        }

        public VideoTutorialSearchResponseMessage VideoTutorialSearch(VideoTutorialSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Videotutorial.VideoTutorialSearch", request);
                return Channel.Service.VideoTutorialSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Videotutorial.VideoTutorialSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Videotutorial.VideoTutorialSearch", request);
            }
        }
    }
}
