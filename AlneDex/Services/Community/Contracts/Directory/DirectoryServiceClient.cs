// Stand-in for the product's own code: the client of the Community Directory service.
namespace AlneDex.Services.Community.Contracts.Directory
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IDirectoryService"/>; the endpoint comes from the configuration (its generated base holds the channel).</summary>
    public class DirectoryServiceClient : DirectoryServiceClientGenerated, IDirectoryService
    {
        /// <summary>
        /// The empty body only chains to the base's parameterless constructor; this class adds no
        /// fields, and every method below reaches the service through the inherited Channel.
        /// </summary>
        public DirectoryServiceClient()
        {
        }

        /// <summary>
        /// Every operation here follows one wrapper: BeforeRequest, the call on Channel.Service,
        /// OnError and a rethrow on failure, and AfterRequest in finally, with each hook given the
        /// same operation key and request object.
        /// </summary>
        public GetGeneralConfigurationValueByDescriptionResponseMessage GetGeneralConfigurationValueByDescription(GetGeneralConfigurationValueByDescriptionRequestMessage request)
        {
            // BeforeRequest sits inside the try, so an exception from it also goes to OnError and
            // is still followed by AfterRequest.
            try
            {
                // The key is "Community.Directory." plus the operation name, and a wrapper copied
                // with a mismatched key would report its hooks under another operation.
                Channel.BeforeRequest("Community.Directory.GetGeneralConfigurationValueByDescription", request);
                // The response is returned straight from the service without any check, so a null
                // response passes through to the caller unchanged.
                return Channel.Service.GetGeneralConfigurationValueByDescription(request);
            }
            catch (System.Exception e)
            {
                // Order on failure: BeforeRequest runs, the service call throws, OnError receives
                // the exception, AfterRequest runs, and then the exception leaves the method.
                Channel.OnError("Community.Directory.GetGeneralConfigurationValueByDescription", request, e);
                // A bare throw rethrows the same exception and keeps its stack trace; if OnError
                // itself throws, that new exception replaces it and AfterRequest still runs.
                throw;
            }
            finally
            {
                // Order on success: BeforeRequest runs, then the service call, then AfterRequest
                // before the value is returned, so AfterRequest runs once per call whether or not
                // the call failed.
                Channel.AfterRequest("Community.Directory.GetGeneralConfigurationValueByDescription", request);
            }
        }

        public InitImportExportModelResponseMessage InitImportExportModel(InitImportExportModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Directory.InitImportExportModel", request);
                return Channel.Service.InitImportExportModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Directory.InitImportExportModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Directory.InitImportExportModel", request);
            }
        }

        public ImportResponseMessage Import(ImportRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Directory.Import", request);
                return Channel.Service.Import(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Directory.Import", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Directory.Import", request);
            }
        }

        /// <summary>
        /// Export's response carries only DocumentID, a long naming the archive's document, and the
        /// wrapper passes it back as the service sent it.
        /// </summary>
        public ExportResponseMessage Export(ExportRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Directory.Export", request);
                return Channel.Service.Export(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Directory.Export", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Directory.Export", request);
            }
        }

        public UpdateGeneralConfigurationsValuesResponseMessage UpdateGeneralConfigurationsValues(UpdateGeneralConfigurationsValuesRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Directory.UpdateGeneralConfigurationsValues", request);
                return Channel.Service.UpdateGeneralConfigurationsValues(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Directory.UpdateGeneralConfigurationsValues", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Directory.UpdateGeneralConfigurationsValues", request);
            }
        }

        /// <summary>
        /// CUDCompanyFeedback goes through the same wrapper with a single call and no retry, so a
        /// failed call is reported once to OnError and then reaches the caller.
        /// </summary>
        public CUDCompanyFeedbackResponseMessage CUDCompanyFeedback(CUDCompanyFeedbackRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Directory.CUDCompanyFeedback", request);
                return Channel.Service.CUDCompanyFeedback(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Directory.CUDCompanyFeedback", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Directory.CUDCompanyFeedback", request);
            }
        }

        public InitCompanyFeedbackManagementModelResponseMessage InitCompanyFeedbackManagementModel(InitCompanyFeedbackManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Directory.InitCompanyFeedbackManagementModel", request);
                return Channel.Service.InitCompanyFeedbackManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Directory.InitCompanyFeedbackManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Directory.InitCompanyFeedbackManagementModel", request);
            }
        }

        /// <summary>
        /// CompanyFeedbackSearch forwards the request with its QueryParameters untouched; this
        /// client reads none of the paging (StartIdx, EndIdx) or order values, and the rows come
        /// back as a CustomListDataContract.
        /// </summary>
        public CompanyFeedbackSearchResponseMessage CompanyFeedbackSearch(CompanyFeedbackSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Directory.CompanyFeedbackSearch", request);
                return Channel.Service.CompanyFeedbackSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Directory.CompanyFeedbackSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Directory.CompanyFeedbackSearch", request);
            }
        }

        /// <summary>
        /// SendCompanyFeedback returns the service's response object directly, as every wrapper
        /// here does, and builds no response of its own.
        /// </summary>
        public SendCompanyFeedbackResponseMessage SendCompanyFeedback(SendCompanyFeedbackRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Directory.SendCompanyFeedback", request);
                return Channel.Service.SendCompanyFeedback(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Directory.SendCompanyFeedback", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Directory.SendCompanyFeedback", request);
            }
        }

        /// <summary>
        /// CompanyFeedbackChangeState keeps the same wrapper, and nothing here checks the requested
        /// state before the call.
        /// </summary>
        public CompanyFeedbackChangeStateResponseMessage CompanyFeedbackChangeState(CompanyFeedbackChangeStateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Directory.CompanyFeedbackChangeState", request);
                return Channel.Service.CompanyFeedbackChangeState(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Directory.CompanyFeedbackChangeState", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Directory.CompanyFeedbackChangeState", request);
            }
        }

        /// <summary>
        /// GetCompanyFeedbacksByContract is the only virtual operation in this class, so a subclass
        /// can override it and skip the wrapper and its hooks entirely.
        /// </summary>
        public virtual GetCompanyFeedbacksByContractResponseMessage GetCompanyFeedbacksByContract(GetCompanyFeedbacksByContractRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Directory.GetCompanyFeedbacksByContract", request);
                return Channel.Service.GetCompanyFeedbacksByContract(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Directory.GetCompanyFeedbacksByContract", request, e);
                throw;
            }
            finally
            {
                // As with every finally in this class, this call runs once per invocation, after
                // either the return or the rethrow.
                Channel.AfterRequest("Community.Directory.GetCompanyFeedbacksByContract", request);
            }
        }
    }
}
