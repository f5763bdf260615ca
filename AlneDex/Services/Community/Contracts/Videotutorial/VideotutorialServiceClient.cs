// Stand-in for the product's own code: the client of the Community Videotutorial service.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IVideotutorialService"/>; the endpoint comes from the configuration.</summary>
    public class VideotutorialServiceClient : ServiceClientBase<IVideotutorialService>, IVideotutorialService
    {
        /// <summary>
        /// The body is empty; the base ServiceClientBase&lt;IVideotutorialService&gt; is built
        /// through its parameterless constructor first, and Channel, which every method below uses,
        /// is inherited from that base.
        /// </summary>
        public VideotutorialServiceClient()
        {
        }

        /// <summary>
        /// Every operation follows one pattern: call BeforeRequest, pass the request to
        /// Channel.Service, call OnError on failure, and call AfterRequest at the end. When the
        /// service call throws, the order is BeforeRequest, the service call, OnError,
        /// AfterRequest, and then the exception reaches the caller.
        /// </summary>
        public InitVideoTutorialBatchCreationModelResponseMessage InitVideoTutorialBatchCreationModel(InitVideoTutorialBatchCreationModelRequestMessage request)
        {
            try
            {
                // BeforeRequest is inside the try, so if it throws, OnError and AfterRequest still
                // run. All three hooks get the same operation-name string, so a new method must
                // use one name that matches its operation in all three places.
                Channel.BeforeRequest("Community.Videotutorial.InitVideoTutorialBatchCreationModel", request);
                // The request goes on exactly as received. The client neither reads nor checks it,
                // so a null request is passed to the hooks and the service as null.
                return Channel.Service.InitVideoTutorialBatchCreationModel(request);
            }
            catch (System.Exception e)
            {
                // Catching System.Exception means any failure, whatever its type, is reported once
                // to OnError with both the request and the exception.
                Channel.OnError("Community.Videotutorial.InitVideoTutorialBatchCreationModel", request, e);
                // A bare throw rethrows the same exception object with its original stack trace,
                // so callers see the service's own failure rather than a wrapped one.
                throw;
            }
            finally
            {
                // The finally block runs after a successful return value has been computed, and
                // after OnError on failure. So AfterRequest follows every BeforeRequest attempt,
                // including one that threw.
                Channel.AfterRequest("Community.Videotutorial.InitVideoTutorialBatchCreationModel", request);
            }
        }

        /// <summary>
        /// This uses the same pattern as InitVideoTutorialBatchCreationModel; only the operation
        /// name and the request and response types differ.
        /// </summary>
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

        /// <summary>
        /// The operation name here must match both the interface method being forwarded to and the
        /// string passed to the three hooks.
        /// </summary>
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

        /// <summary>
        /// The paging bounds StartIdx and EndIdx and the nullable OrderParam travel inside
        /// request.QueryParameters. This method never touches them, so any defaulting or range
        /// checking happens outside the client.
        /// </summary>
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

        /// <summary>
        /// This forwards to the bulk-action model operation with the same announce, forward, report
        /// and close sequence.
        /// </summary>
        public InitVideoTutorialManagementBulkActionModelResponseMessage InitVideoTutorialManagementBulkActionModel(InitVideoTutorialManagementBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Videotutorial.InitVideoTutorialManagementBulkActionModel", request);
                return Channel.Service.InitVideoTutorialManagementBulkActionModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Videotutorial.InitVideoTutorialManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Videotutorial.InitVideoTutorialManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// The ids to activate travel in request.VideoTutorialsToActivate.
        /// VideoTutorialActivateResponseMessage declares no members of its own, so whatever comes
        /// back is inherited from ResponseMessageDataContract.
        /// </summary>
        public VideoTutorialActivateResponseMessage VideoTutorialActivate(VideoTutorialActivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Videotutorial.VideoTutorialActivate", request);
                return Channel.Service.VideoTutorialActivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Videotutorial.VideoTutorialActivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Videotutorial.VideoTutorialActivate", request);
            }
        }

        /// <summary>
        /// This mirrors VideoTutorialActivate, with the ids in request.VideoTutorialsToDeactivate
        /// and a response that likewise declares no members of its own.
        /// </summary>
        public VideoTutorialDeactivateResponseMessage VideoTutorialDeactivate(VideoTutorialDeactivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Videotutorial.VideoTutorialDeactivate", request);
                return Channel.Service.VideoTutorialDeactivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Videotutorial.VideoTutorialDeactivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Videotutorial.VideoTutorialDeactivate", request);
            }
        }

        /// <summary>
        /// This operation's hook name differs from CUDVideoTutorialAcknowledge's only by its
        /// suffix. When copying one method to make another, check that all three strings and the
        /// forwarded call are changed together.
        /// </summary>
        public CUDVideoTutorialResponseMessage CUDVideoTutorial(CUDVideoTutorialRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Videotutorial.CUDVideoTutorial", request);
                return Channel.Service.CUDVideoTutorial(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Videotutorial.CUDVideoTutorial", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Videotutorial.CUDVideoTutorial", request);
            }
        }

        /// <summary>
        /// The tutorial is chosen by the request's Id, and the result comes back in the response's
        /// QueryResult as a VideoTutorialDataContract.
        /// </summary>
        public VideoTutorialGetByIdResponseMessage VideoTutorialGetById(VideoTutorialGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Videotutorial.VideoTutorialGetById", request);
                return Channel.Service.VideoTutorialGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Videotutorial.VideoTutorialGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Videotutorial.VideoTutorialGetById", request);
            }
        }

        /// <summary>
        /// Portal filtering travels in request.QueryParameters as Portals and CheckPortals. Each
        /// result row in QueryResult carries only InternalUID and Id, so callers needing more must
        /// read the tutorial separately, for example through VideoTutorialGetById.
        /// </summary>
        public VideoTutorialByPortalsSearchResponseMessage VideoTutorialByPortalsSearch(VideoTutorialByPortalsSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Videotutorial.VideoTutorialByPortalsSearch", request);
                return Channel.Service.VideoTutorialByPortalsSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Videotutorial.VideoTutorialByPortalsSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Videotutorial.VideoTutorialByPortalsSearch", request);
            }
        }

        /// <summary>
        /// This uses the same pattern for the edit model. A failure in the hooks or the service
        /// still reaches the caller unchanged after OnError and AfterRequest have run.
        /// </summary>
        public InitVideoTutorialEditModelResponseMessage InitVideoTutorialEditModel(InitVideoTutorialEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Videotutorial.InitVideoTutorialEditModel", request);
                return Channel.Service.InitVideoTutorialEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Videotutorial.InitVideoTutorialEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Videotutorial.InitVideoTutorialEditModel", request);
            }
        }

        /// <summary>
        /// This is the single-item create, separate from CreateVideoTutorialByBatch. Each of the
        /// two has its own hook name, so the hooks see them as different operations.
        /// </summary>
        public CreateVideoTutorialResponseMessage CreateVideoTutorial(CreateVideoTutorialRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Videotutorial.CreateVideoTutorial", request);
                return Channel.Service.CreateVideoTutorial(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Videotutorial.CreateVideoTutorial", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Videotutorial.CreateVideoTutorial", request);
            }
        }

        /// <summary>
        /// This is the last forwarded operation and follows the same sequence. A change to the
        /// pattern, such as a new hook, must be repeated in every method of this class, since none
        /// of them share a helper.
        /// </summary>
        public CUDVideoTutorialAcknowledgeResponseMessage CUDVideoTutorialAcknowledge(CUDVideoTutorialAcknowledgeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Videotutorial.CUDVideoTutorialAcknowledge", request);
                return Channel.Service.CUDVideoTutorialAcknowledge(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Videotutorial.CUDVideoTutorialAcknowledge", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Videotutorial.CUDVideoTutorialAcknowledge", request);
            }
        }
    }
}
