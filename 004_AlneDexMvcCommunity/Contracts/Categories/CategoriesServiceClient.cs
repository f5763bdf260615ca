// Stand-in for the product's own code: the client of the Community Categories service.
namespace AlneDex.Services.Community.Contracts.Categories
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ICategoriesService"/>; the endpoint comes from the configuration.</summary>
    public class CategoriesServiceClient : ServiceClientBase<ICategoriesService>, ICategoriesService
    {
        /// <summary>
        /// Holds no state of its own; every call goes through the Channel provided by the
        /// ServiceClientBase base.
        /// </summary>
        public CategoriesServiceClient()
        {
        }

        /// <summary>
        /// Every method here follows one pattern: BeforeRequest, then the service call, then
        /// OnError and a rethrow on any exception, and AfterRequest in finally. A new method must
        /// pass the same operation name string to all three hooks. Because BeforeRequest sits
        /// inside the try, an exception from it also reaches OnError and AfterRequest.
        /// </summary>
        public InitCategoriesGroupsManagementModelResponseMessage InitCategoriesGroupsManagementModel(InitCategoriesGroupsManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Categories.InitCategoriesGroupsManagementModel", request);
                // The result reaches the caller only after the finally block has run AfterRequest.
                return Channel.Service.InitCategoriesGroupsManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Categories.InitCategoriesGroupsManagementModel", request, e);
                // The bare throw rethrows the same exception with its stack trace after OnError
                // has seen it, and AfterRequest still runs on the way out.
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Categories.InitCategoriesGroupsManagementModel", request);
            }
        }

        /// <summary>
        /// Same pattern, used for the init of the groups bulk action model.
        /// </summary>
        public InitCategoriesGroupsManagementBulkActionModelResponseMessage InitCategoriesGroupsManagementBulkActionModel(InitCategoriesGroupsManagementBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Categories.InitCategoriesGroupsManagementBulkActionModel", request);
                return Channel.Service.InitCategoriesGroupsManagementBulkActionModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Categories.InitCategoriesGroupsManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Categories.InitCategoriesGroupsManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// Activate and deactivate answer with the plain ResponseMessageDataContract, so the caller
        /// gets no payload beyond the base message; the group ids travel in
        /// CategoriesGroupsToActivate.
        /// </summary>
        public ResponseMessageDataContract CategoriesGroupActivate(CategoriesGroupActivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Categories.CategoriesGroupActivate", request);
                return Channel.Service.CategoriesGroupActivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Categories.CategoriesGroupActivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Categories.CategoriesGroupActivate", request);
            }
        }

        /// <summary>
        /// Mirrors CategoriesGroupActivate, with the ids in CategoriesGroupsToDeactivate.
        /// </summary>
        public ResponseMessageDataContract CategoriesGroupDeactivate(CategoriesGroupDeactivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Categories.CategoriesGroupDeactivate", request);
                return Channel.Service.CategoriesGroupDeactivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Categories.CategoriesGroupDeactivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Categories.CategoriesGroupDeactivate", request);
            }
        }

        /// <summary>
        /// The request's QueryParameters carry the name, the state, the StartIdx and EndIdx window
        /// and an optional OrderParam. The response lists each matching group's id, name and state.
        /// </summary>
        public CategoriesGroupsSearchResponseMessage CategoriesGroupsSearch(CategoriesGroupsSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Categories.CategoriesGroupsSearch", request);
                return Channel.Service.CategoriesGroupsSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Categories.CategoriesGroupsSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Categories.CategoriesGroupsSearch", request);
            }
        }

        /// <summary>
        /// Same pattern, used for the init of the categories group edit model.
        /// </summary>
        public InitCategoriesGroupEditModelResponseMessage InitCategoriesGroupEditModel(InitCategoriesGroupEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Categories.InitCategoriesGroupEditModel", request);
                return Channel.Service.InitCategoriesGroupEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Categories.InitCategoriesGroupEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Categories.InitCategoriesGroupEditModel", request);
            }
        }

        /// <summary>
        /// SaveCategoriesGroup and CUDCategoriesGroup are separate operations. Only CUD takes lists
        /// of creates, updates and delete ids in one request.
        /// </summary>
        public SaveCategoriesGroupResponseMessage SaveCategoriesGroup(SaveCategoriesGroupRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Categories.SaveCategoriesGroup", request);
                return Channel.Service.SaveCategoriesGroup(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Categories.SaveCategoriesGroup", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Categories.SaveCategoriesGroup", request);
            }
        }

        /// <summary>
        /// The response echoes the created and updated groups as CreatedEntities and
        /// UpdatedEntities.
        /// </summary>
        public CUDCategoriesGroupResponseMessage CUDCategoriesGroup(CUDCategoriesGroupRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Categories.CUDCategoriesGroup", request);
                return Channel.Service.CUDCategoriesGroup(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Categories.CUDCategoriesGroup", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Categories.CUDCategoriesGroup", request);
            }
        }

        /// <summary>
        /// Looks up one group by its long Id. The response's QueryResult is the full
        /// CategoriesGroupDataContract, including ActivationState and VirtualCategory.
        /// </summary>
        public CategoriesGroupGetByIdResponseMessage CategoriesGroupGetById(CategoriesGroupGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Categories.CategoriesGroupGetById", request);
                return Channel.Service.CategoriesGroupGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Categories.CategoriesGroupGetById", request, e);
                throw;
            }
            finally
            {
                // Runs whether the lookup returned or threw.
                Channel.AfterRequest("Community.Categories.CategoriesGroupGetById", request);
            }
        }
    }
}
