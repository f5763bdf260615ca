// Stand-in for the product's own code: the client of the Community Operations service.
namespace AlneDex.Services.Community.Contracts.Operations
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IOperationsService"/>; the endpoint comes from the configuration.</summary>
    public class OperationsServiceClient : ServiceClientBase<IOperationsService>, IOperationsService
    {
        /// <summary>
        /// The constructor body adds nothing, so any setup of Channel comes from the parameterless
        /// constructor of ServiceClientBase&lt;IOperationsService&gt;, which runs first.
        /// </summary>
        public OperationsServiceClient()
        {
        }

        /// <summary>
        /// Every method in this class follows the same pattern: one operation name string goes to
        /// BeforeRequest, OnError and AfterRequest, and the request is passed unchanged to the
        /// matching method on Channel.Service. A new operation should copy the pattern and keep the
        /// three strings identical, so the hooks see matching names for one call.
        /// </summary>
        public InitOperationTypeManagementBulkActionModelResponseMessage InitOperationTypeManagementBulkActionModel(InitOperationTypeManagementBulkActionModelRequestMessage request)
        {
            // BeforeRequest sits inside the try, so an exception it throws also reaches OnError
            // and then AfterRequest, just like a failure of the service call itself.
            try
            {
                Channel.BeforeRequest("Community.Operations.InitOperationTypeManagementBulkActionModel", request);
                // The service's response object is returned as it is, and nothing here checks it
                // for null.
                return Channel.Service.InitOperationTypeManagementBulkActionModel(request);
            }
            catch (System.Exception e)
            {
                // OnError runs before the rethrow. If OnError throws, its exception replaces the
                // original one on its way to the caller.
                Channel.OnError("Community.Operations.InitOperationTypeManagementBulkActionModel", request, e);
                // A bare throw rethrows the caught exception with its stack trace kept, so callers
                // see the service's failure rather than a wrapped one.
                throw;
            }
            finally
            {
                // The finally block runs after both the return and the rethrow. On failure the
                // order is BeforeRequest, OnError, AfterRequest. On success, AfterRequest runs
                // after the service returns but before the caller receives the response.
                Channel.AfterRequest("Community.Operations.InitOperationTypeManagementBulkActionModel", request);
            }
        }

        public InitOperationTypeManagementModelResponseMessage InitOperationTypeManagementModel(InitOperationTypeManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Operations.InitOperationTypeManagementModel", request);
                return Channel.Service.InitOperationTypeManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Operations.InitOperationTypeManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Operations.InitOperationTypeManagementModel", request);
            }
        }

        /// <summary>
        /// The criteria travel in QueryParameters, including StartIdx, EndIdx and OrderParam. None
        /// of them are checked or defaulted here, so a null QueryParameters is sent as it is.
        /// </summary>
        public OperationTypeSearchResponseMessage OperationTypeSearch(OperationTypeSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Operations.OperationTypeSearch", request);
                return Channel.Service.OperationTypeSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Operations.OperationTypeSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Operations.OperationTypeSearch", request);
            }
        }

        /// <summary>
        /// The ids to switch on travel in OperationTypesToActivate.
        /// OperationTypeActivateResponseMessage declares no members of its own, so whatever the
        /// caller gets back comes from ResponseMessageDataContract.
        /// </summary>
        public OperationTypeActivateResponseMessage OperationTypeActivate(OperationTypeActivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Operations.OperationTypeActivate", request);
                return Channel.Service.OperationTypeActivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Operations.OperationTypeActivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Operations.OperationTypeActivate", request);
            }
        }

        /// <summary>
        /// This mirrors OperationTypeActivate, with the ids in OperationTypesToDeactivate. Its
        /// response type also declares no members of its own.
        /// </summary>
        public OperationTypeDeactivateResponseMessage OperationTypeDeactivate(OperationTypeDeactivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Operations.OperationTypeDeactivate", request);
                return Channel.Service.OperationTypeDeactivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Operations.OperationTypeDeactivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Operations.OperationTypeDeactivate", request);
            }
        }

        public InitOperationTypeDisplayModelResponseMessage InitOperationTypeDisplayModel(InitOperationTypeDisplayModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Operations.InitOperationTypeDisplayModel", request);
                return Channel.Service.InitOperationTypeDisplayModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Operations.InitOperationTypeDisplayModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Operations.InitOperationTypeDisplayModel", request);
            }
        }

        public InitOperationTypeEditModelResponseMessage InitOperationTypeEditModel(InitOperationTypeEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Operations.InitOperationTypeEditModel", request);
                return Channel.Service.InitOperationTypeEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Operations.InitOperationTypeEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Operations.InitOperationTypeEditModel", request);
            }
        }

        /// <summary>
        /// The outcome of the existence check is whatever the response carries. This method neither
        /// reads nor interprets it.
        /// </summary>
        public ValidateOperationTypeExistenceResponseMessage ValidateOperationTypeExistence(ValidateOperationTypeExistenceRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Operations.ValidateOperationTypeExistence", request);
                return Channel.Service.ValidateOperationTypeExistence(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Operations.ValidateOperationTypeExistence", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Operations.ValidateOperationTypeExistence", request);
            }
        }

        public InitPublicOperationEditModelResponseMessage InitPublicOperationEditModel(InitPublicOperationEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Operations.InitPublicOperationEditModel", request);
                return Channel.Service.InitPublicOperationEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Operations.InitPublicOperationEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Operations.InitPublicOperationEditModel", request);
            }
        }

        public SavePublicOperationResponseMessage SavePublicOperation(SavePublicOperationRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Operations.SavePublicOperation", request);
                return Channel.Service.SavePublicOperation(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Operations.SavePublicOperation", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Operations.SavePublicOperation", request);
            }
        }

        /// <summary>
        /// The operation name string must stay exactly "Community.Operations.CUDOperationType" in
        /// all three hook calls below.
        /// </summary>
        public CUDOperationTypeResponseMessage CUDOperationType(CUDOperationTypeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Operations.CUDOperationType", request);
                return Channel.Service.CUDOperationType(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Operations.CUDOperationType", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Operations.CUDOperationType", request);
            }
        }

        /// <summary>
        /// The request carries only Id. The returned QueryResult is an OperationTypeDataContract,
        /// passed through without checking whether it is null for an id that does not exist.
        /// </summary>
        public OperationTypeGetByIdResponseMessage OperationTypeGetById(OperationTypeGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Operations.OperationTypeGetById", request);
                return Channel.Service.OperationTypeGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Operations.OperationTypeGetById", request, e);
                throw;
            }
            finally
            {
                // This runs even when the request was rejected before reaching the service, for
                // example when BeforeRequest threw.
                Channel.AfterRequest("Community.Operations.OperationTypeGetById", request);
            }
        }
    }
}
