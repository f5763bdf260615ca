// Stand-in for the product's own code: the client of the Community Administrativedocuments service.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IAdministrativedocumentsService"/>; the endpoint comes from the configuration.</summary>
    public class AdministrativedocumentsServiceClient : ServiceClientBase<IAdministrativedocumentsService>, IAdministrativedocumentsService
    {
        /// <summary>
        /// Takes no arguments and runs no code of its own. Endpoint and channel setup are left
        /// entirely to the parameterless ServiceClientBase constructor, and every operation below
        /// reaches the service through the inherited Channel.
        /// </summary>
        public AdministrativedocumentsServiceClient()
        {
        }

        /// <summary>
        /// Every operation in this class uses the same wrapper: announce the call, run it through
        /// Channel.Service, report any failure, and always close the request. This one returns the
        /// service's display-model response exactly as received, with no null check.
        /// </summary>
        public InitAdministrativeDossierTemplateDisplayModelResponseMessage InitAdministrativeDossierTemplateDisplayModel(InitAdministrativeDossierTemplateDisplayModelRequestMessage request)
        {
            // On success the order is BeforeRequest, the service call, then AfterRequest from
            // finally. On failure it is BeforeRequest, the failing call, OnError, then
            // AfterRequest, and the exception still reaches the caller.
            try
            {
                // The operation name is "Community.Administrativedocuments." plus the method name.
                // When adding or renaming an operation, keep all three strings in the method
                // identical so that the before, error and after hooks see one name. Because
                // BeforeRequest sits inside try, OnError and AfterRequest still run if it throws.
                Channel.BeforeRequest("Community.Administrativedocuments.InitAdministrativeDossierTemplateDisplayModel", request);
                // Returning from inside try does not skip finally: the response is computed,
                // AfterRequest runs, and only then does the value go back to the caller.
                return Channel.Service.InitAdministrativeDossierTemplateDisplayModel(request);
            }
            catch (System.Exception e)
            {
                // Catches every exception type that the service call or the channel hooks throw,
                // so OnError sees the request and the exception together before the exception
                // propagates.
                Channel.OnError("Community.Administrativedocuments.InitAdministrativeDossierTemplateDisplayModel", request, e);
                // A bare throw rethrows the same exception object with its original stack trace;
                // writing throw e instead would restart the trace at this line.
                throw;
            }
            finally
            {
                // Runs on both paths, after OnError when the call failed. An exception thrown here
                // would replace the one being rethrown.
                Channel.AfterRequest("Community.Administrativedocuments.InitAdministrativeDossierTemplateDisplayModel", request);
            }
        }

        /// <summary>
        /// Sends the request's single long Id. The response's QueryResult is the dossier template
        /// read, or none when the id is not stored, so check it before use.
        /// </summary>
        public AdministrativeDossierTemplateGetByIdResponseMessage AdministrativeDossierTemplateGetById(AdministrativeDossierTemplateGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Administrativedocuments.AdministrativeDossierTemplateGetById", request);
                return Channel.Service.AdministrativeDossierTemplateGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Administrativedocuments.AdministrativeDossierTemplateGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Administrativedocuments.AdministrativeDossierTemplateGetById", request);
            }
        }

        /// <summary>
        /// Sends the created, changed and deleted dossier templates of one save in a single call.
        /// The wrapper adds no retry: a failure surfaces once through OnError and the rethrow, and
        /// calling again resends the whole request.
        /// </summary>
        public CUDAdministrativeDossierTemplateResponseMessage CUDAdministrativeDossierTemplate(CUDAdministrativeDossierTemplateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Administrativedocuments.CUDAdministrativeDossierTemplate", request);
                return Channel.Service.CUDAdministrativeDossierTemplate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Administrativedocuments.CUDAdministrativeDossierTemplate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Administrativedocuments.CUDAdministrativeDossierTemplate", request);
            }
        }

        /// <summary>
        /// The edit-model initialisation for dossier templates, wrapped the same way; its name
        /// string differs from the display-model call so the hooks can tell the two apart.
        /// </summary>
        public InitAdministrativeDossierTemplateEditModelResponseMessage InitAdministrativeDossierTemplateEditModel(InitAdministrativeDossierTemplateEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Administrativedocuments.InitAdministrativeDossierTemplateEditModel", request);
                return Channel.Service.InitAdministrativeDossierTemplateEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Administrativedocuments.InitAdministrativeDossierTemplateEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Administrativedocuments.InitAdministrativeDossierTemplateEditModel", request);
            }
        }

        /// <summary>
        /// The document template counterpart of the dossier display-model call. The request and
        /// response types differ, but the before, error and after sequence is the same.
        /// </summary>
        public InitAdministrativeDocumentTemplateDisplayModelResponseMessage InitAdministrativeDocumentTemplateDisplayModel(InitAdministrativeDocumentTemplateDisplayModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Administrativedocuments.InitAdministrativeDocumentTemplateDisplayModel", request);
                return Channel.Service.InitAdministrativeDocumentTemplateDisplayModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Administrativedocuments.InitAdministrativeDocumentTemplateDisplayModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Administrativedocuments.InitAdministrativeDocumentTemplateDisplayModel", request);
            }
        }

        /// <summary>
        /// Reads one document template by id through the same wrapper; whatever the response holds
        /// is passed back unchanged.
        /// </summary>
        public AdministrativeDocumentTemplateGetByIdResponseMessage AdministrativeDocumentTemplateGetById(AdministrativeDocumentTemplateGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Administrativedocuments.AdministrativeDocumentTemplateGetById", request);
                return Channel.Service.AdministrativeDocumentTemplateGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Administrativedocuments.AdministrativeDocumentTemplateGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Administrativedocuments.AdministrativeDocumentTemplateGetById", request);
            }
        }

        /// <summary>
        /// The document template counterpart of CUDAdministrativeDossierTemplate: one call per
        /// save, one attempt, and a failure reaches the caller only after OnError and AfterRequest
        /// have run.
        /// </summary>
        public CUDAdministrativeDocumentTemplateResponseMessage CUDAdministrativeDocumentTemplate(CUDAdministrativeDocumentTemplateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Administrativedocuments.CUDAdministrativeDocumentTemplate", request);
                return Channel.Service.CUDAdministrativeDocumentTemplate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Administrativedocuments.CUDAdministrativeDocumentTemplate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Administrativedocuments.CUDAdministrativeDocumentTemplate", request);
            }
        }

        /// <summary>
        /// Document template edit-model initialisation, wrapped like the others; the name string
        /// must stay in step with the method name.
        /// </summary>
        public InitAdministrativeDocumentTemplateEditModelResponseMessage InitAdministrativeDocumentTemplateEditModel(InitAdministrativeDocumentTemplateEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Administrativedocuments.InitAdministrativeDocumentTemplateEditModel", request);
                return Channel.Service.InitAdministrativeDocumentTemplateEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Administrativedocuments.InitAdministrativeDocumentTemplateEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Administrativedocuments.InitAdministrativeDocumentTemplateEditModel", request);
            }
        }

        /// <summary>
        /// Looks a document template up by code through the same wrapper; the client adds no
        /// caching, so each call goes to the service.
        /// </summary>
        public AdministrativeDocumentTemplateByCodeResponseMessage AdministrativeDocumentTemplateByCode(AdministrativeDocumentTemplateByCodeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Administrativedocuments.AdministrativeDocumentTemplateByCode", request);
                return Channel.Service.AdministrativeDocumentTemplateByCode(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Administrativedocuments.AdministrativeDocumentTemplateByCode", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Administrativedocuments.AdministrativeDocumentTemplateByCode", request);
            }
        }
        /// <summary>
        /// Initialises the document template management model, using the same before, call, error
        /// and after order as every other operation.
        /// </summary>
        public InitAdministrativeDocumentTemplateManagementModelResponseMessage InitAdministrativeDocumentTemplateManagementModel(InitAdministrativeDocumentTemplateManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Administrativedocuments.InitAdministrativeDocumentTemplateManagementModel", request);
                return Channel.Service.InitAdministrativeDocumentTemplateManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Administrativedocuments.InitAdministrativeDocumentTemplateManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Administrativedocuments.InitAdministrativeDocumentTemplateManagementModel", request);
            }
        }

        /// <summary>
        /// The request carries QueryParameters with StartIdx, EndIdx and OrderParam, and the
        /// response's QueryResult comes back as a CustomListDataContract of result rows. The client
        /// does no paging of its own, so reading another window takes a fresh call with new
        /// StartIdx and EndIdx.
        /// </summary>
        public AdministrativeDocumentTemplateSearchQueryResponseMessage AdministrativeDocumentTemplateSearchQuery(AdministrativeDocumentTemplateSearchQueryRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Administrativedocuments.AdministrativeDocumentTemplateSearchQuery", request);
                return Channel.Service.AdministrativeDocumentTemplateSearchQuery(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Administrativedocuments.AdministrativeDocumentTemplateSearchQuery", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Administrativedocuments.AdministrativeDocumentTemplateSearchQuery", request);
            }
        }

        /// <summary>
        /// Initialises the document template bulk-action model through the same wrapper.
        /// </summary>
        public InitAdministrativeDocumentTemplateManagementBulkActionModelResponseMessage InitAdministrativeDocumentTemplateManagementBulkActionModel(InitAdministrativeDocumentTemplateManagementBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Administrativedocuments.InitAdministrativeDocumentTemplateManagementBulkActionModel", request);
                return Channel.Service.InitAdministrativeDocumentTemplateManagementBulkActionModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Administrativedocuments.InitAdministrativeDocumentTemplateManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Administrativedocuments.InitAdministrativeDocumentTemplateManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// Activates document templates in one call; the response message is passed back without
        /// inspection.
        /// </summary>
        public AdministrativeDocumentTemplateActivateResponseMessage AdministrativeDocumentTemplateActivate(AdministrativeDocumentTemplateActivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Administrativedocuments.AdministrativeDocumentTemplateActivate", request);
                return Channel.Service.AdministrativeDocumentTemplateActivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Administrativedocuments.AdministrativeDocumentTemplateActivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Administrativedocuments.AdministrativeDocumentTemplateActivate", request);
            }
        }

        /// <summary>
        /// The mirror of the activate call for document templates, using the same hook sequence.
        /// </summary>
        public AdministrativeDocumentTemplateDeactivateResponseMessage AdministrativeDocumentTemplateDeactivate(AdministrativeDocumentTemplateDeactivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Administrativedocuments.AdministrativeDocumentTemplateDeactivate", request);
                return Channel.Service.AdministrativeDocumentTemplateDeactivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Administrativedocuments.AdministrativeDocumentTemplateDeactivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Administrativedocuments.AdministrativeDocumentTemplateDeactivate", request);
            }
        }
        /// <summary>
        /// Initialises the dossier template management model through the same wrapper.
        /// </summary>
        public InitAdministrativeDossierTemplateManagementModelResponseMessage InitAdministrativeDossierTemplateManagementModel(InitAdministrativeDossierTemplateManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Administrativedocuments.InitAdministrativeDossierTemplateManagementModel", request);
                return Channel.Service.InitAdministrativeDossierTemplateManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Administrativedocuments.InitAdministrativeDossierTemplateManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Administrativedocuments.InitAdministrativeDossierTemplateManagementModel", request);
            }
        }

        /// <summary>
        /// Sends AdministrativeDossierTemplateSearchQueryQueryParametersDataContract inside
        /// QueryParameters and returns the CustomListDataContract of
        /// AdministrativeDossierTemplateSearchQueryQueryResultSetDataContract rows unchanged.
        /// </summary>
        public AdministrativeDossierTemplateSearchQueryResponseMessage AdministrativeDossierTemplateSearchQuery(AdministrativeDossierTemplateSearchQueryRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Administrativedocuments.AdministrativeDossierTemplateSearchQuery", request);
                return Channel.Service.AdministrativeDossierTemplateSearchQuery(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Administrativedocuments.AdministrativeDossierTemplateSearchQuery", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Administrativedocuments.AdministrativeDossierTemplateSearchQuery", request);
            }
        }

        /// <summary>
        /// Initialises the dossier template bulk-action model through the same wrapper.
        /// </summary>
        public InitAdministrativeDossierTemplateManagementBulkActionModelResponseMessage InitAdministrativeDossierTemplateManagementBulkActionModel(InitAdministrativeDossierTemplateManagementBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Administrativedocuments.InitAdministrativeDossierTemplateManagementBulkActionModel", request);
                return Channel.Service.InitAdministrativeDossierTemplateManagementBulkActionModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Administrativedocuments.InitAdministrativeDossierTemplateManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Administrativedocuments.InitAdministrativeDossierTemplateManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// Sends the ids in AdministrativeDossierTemplatesToActivate as one EntityIdListDataRecord.
        /// The response type declares no members beyond ResponseMessageDataContract.
        /// </summary>
        public AdministrativeDossierTemplateActivateResponseMessage AdministrativeDossierTemplateActivate(AdministrativeDossierTemplateActivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Administrativedocuments.AdministrativeDossierTemplateActivate", request);
                return Channel.Service.AdministrativeDossierTemplateActivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Administrativedocuments.AdministrativeDossierTemplateActivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Administrativedocuments.AdministrativeDossierTemplateActivate", request);
            }
        }

        /// <summary>
        /// The mirror of the dossier activate call. Any operation added after it needs the same
        /// try, catch and finally shape, with its own name string in all three hooks.
        /// </summary>
        public AdministrativeDossierTemplateDeactivateResponseMessage AdministrativeDossierTemplateDeactivate(AdministrativeDossierTemplateDeactivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Administrativedocuments.AdministrativeDossierTemplateDeactivate", request);
                return Channel.Service.AdministrativeDossierTemplateDeactivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Administrativedocuments.AdministrativeDossierTemplateDeactivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Administrativedocuments.AdministrativeDossierTemplateDeactivate", request);
            }
        }
    }
}
