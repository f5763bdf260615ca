// Stand-in for the product's own code: the client of the Community Common service.
namespace AlneDex.Services.Community.Contracts.Common
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ICommonService"/>; the endpoint comes from the configuration.</summary>
    public class CommonServiceClient : CommonServiceClientGenerated, ICommonService
    {
        /// <summary>
        /// The body is empty, so any channel setup happens in the implicitly called base
        /// constructors.
        /// </summary>
        public CommonServiceClient()
        {
        }

        /// <summary>
        /// Forwards InitHelpModel and returns the service's response unchanged; every operation in
        /// this class uses the same wrapper: BeforeRequest, the service call, OnError only when an
        /// exception is thrown, then AfterRequest in all cases.
        /// </summary>
        public InitHelpModelResponseMessage InitHelpModel(InitHelpModelRequestMessage request)
        {
            // BeforeRequest sits inside the try, so an exception it throws is also passed to
            // OnError and is still followed by AfterRequest.
            try
            {
                // The operation name is a string literal of "Community.Common." plus the method
                // name; renaming the method does not change it, so the three literals in a wrapper
                // have to be edited by hand to stay equal.
                Channel.BeforeRequest("Community.Common.InitHelpModel", request);
                // The return sits inside the try, so the finally block runs after the service has
                // answered but before the caller gets the response.
                return Channel.Service.InitHelpModel(request);
            }
            catch (System.Exception e)
            {
                // OnError gets the operation name, the same request object and the caught
                // exception.
                Channel.OnError("Community.Common.InitHelpModel", request, e);
                // A bare throw rethrows the original exception with its stack trace, so the
                // failure always reaches the caller unless OnError itself throws.
                throw;
            }
            finally
            {
                // Because this is in finally, AfterRequest runs after success, after a failed
                // service call and even when BeforeRequest did not complete.
                Channel.AfterRequest("Community.Common.InitHelpModel", request);
            }
        }

        /// <summary>
        /// Forwards InitHomeModel; the request is passed on without a null check, so a null request
        /// reaches BeforeRequest and the service as null.
        /// </summary>
        public InitHomeModelResponseMessage InitHomeModel(InitHomeModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Common.InitHomeModel", request);
                // Whatever the service returns, null included, goes back to the caller untouched,
                // since the wrapper never inspects the response.
                return Channel.Service.InitHomeModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Common.InitHomeModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Common.InitHomeModel", request);
            }
        }

        /// <summary>
        /// Forwards InitCreditManagementModel through the same sequence; only the operation name
        /// and the message types differ from the other wrappers.
        /// </summary>
        public InitCreditManagementModelResponseMessage InitCreditManagementModel(InitCreditManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Common.InitCreditManagementModel", request);
                return Channel.Service.InitCreditManagementModel(request);
            }
            catch (System.Exception e)
            {
                // The catch takes System.Exception, so every failure of the call, whatever its
                // type, passes through OnError before it is rethrown.
                Channel.OnError("Community.Common.InitCreditManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Common.InitCreditManagementModel", request);
            }
        }

        /// <summary>
        /// Forwards InitAdminPODashboardModel; as in every wrapper here, the three name literals in
        /// the method are identical.
        /// </summary>
        public InitAdminPODashboardModelResponseMessage InitAdminPODashboardModel(InitAdminPODashboardModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Common.InitAdminPODashboardModel", request);
                return Channel.Service.InitAdminPODashboardModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Common.InitAdminPODashboardModel", request, e);
                throw;
            }
            finally
            {
                // AfterRequest receives only the name and the request, not the response or the
                // exception, so its arguments do not tell a success from a failure.
                Channel.AfterRequest("Community.Common.InitAdminPODashboardModel", request);
            }
        }

        /// <summary>
        /// Forwards InitConfigurationManagementModel; each call to a wrapper makes its own
        /// BeforeRequest and AfterRequest pair, even on the same client.
        /// </summary>
        public InitConfigurationManagementModelResponseMessage InitConfigurationManagementModel(InitConfigurationManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Common.InitConfigurationManagementModel", request);
                return Channel.Service.InitConfigurationManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Common.InitConfigurationManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Common.InitConfigurationManagementModel", request);
            }
        }

        /// <summary>
        /// Forwards InitAdminDashboardModel; nothing is retried, so one call here makes exactly one
        /// service call.
        /// </summary>
        public InitAdminDashboardModelResponseMessage InitAdminDashboardModel(InitAdminDashboardModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Common.InitAdminDashboardModel", request);
                return Channel.Service.InitAdminDashboardModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Common.InitAdminDashboardModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Common.InitAdminDashboardModel", request);
            }
        }

        /// <summary>
        /// Forwards InitLocationSelectViewModel and returns the response as it comes.
        /// </summary>
        public InitLocationSelectViewModelResponseMessage InitLocationSelectViewModel(InitLocationSelectViewModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Common.InitLocationSelectViewModel", request);
                return Channel.Service.InitLocationSelectViewModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Common.InitLocationSelectViewModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Common.InitLocationSelectViewModel", request);
            }
        }

        /// <summary>
        /// Forwards SearchLocations; the wrapper adds no filtering or paging of its own.
        /// </summary>
        public SearchLocationsResponseMessage SearchLocations(SearchLocationsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Common.SearchLocations", request);
                return Channel.Service.SearchLocations(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Common.SearchLocations", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Common.SearchLocations", request);
            }
        }

        /// <summary>
        /// Forwards a CUDLocationRequestMessage with its create, update and delete-by-id lists; the
        /// CUDLocationResponseMessage returned types its entities as LocationDataContract, unlike
        /// the custom setting, error message, external integration and file base configuration CUD
        /// responses, which return create and update contracts.
        /// </summary>
        public CUDLocationResponseMessage CUDLocation(CUDLocationRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Common.CUDLocation", request);
                // All three lists go in this single service call, so the service receives creates,
                // updates and deletes as one message.
                return Channel.Service.CUDLocation(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Common.CUDLocation", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Common.CUDLocation", request);
            }
        }

        /// <summary>
        /// Forwards LocationGetById; lookup by a unique identifier is inherited from
        /// CommonServiceClientGenerated, which wraps LocationGetByUniqueIdentifier the same way.
        /// </summary>
        public LocationGetByIdResponseMessage LocationGetById(LocationGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Common.LocationGetById", request);
                return Channel.Service.LocationGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Common.LocationGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Common.LocationGetById", request);
            }
        }

        /// <summary>
        /// Forwards InitLocationEditModel through the same wrapper.
        /// </summary>
        public InitLocationEditModelResponseMessage InitLocationEditModel(InitLocationEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Common.InitLocationEditModel", request);
                return Channel.Service.InitLocationEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Common.InitLocationEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Common.InitLocationEditModel", request);
            }
        }

        /// <summary>
        /// Forwards InitFileBaseConfigurationsEditModel; this class declares no fields, so it holds
        /// no state of its own between calls.
        /// </summary>
        public InitFileBaseConfigurationsEditModelResponseMessage InitFileBaseConfigurationsEditModel(InitFileBaseConfigurationsEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Common.InitFileBaseConfigurationsEditModel", request);
                return Channel.Service.InitFileBaseConfigurationsEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Common.InitFileBaseConfigurationsEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Common.InitFileBaseConfigurationsEditModel", request);
            }
        }

        /// <summary>
        /// Forwards CUDFileBaseConfigurations; CreatedEntities and UpdatedEntities in the response
        /// use the same create and update contract types the request used for EntitiesToCreate and
        /// EntitiesToUpdate.
        /// </summary>
        public CUDFileBaseConfigurationsResponseMessage CUDFileBaseConfigurations(CUDFileBaseConfigurationsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Common.CUDFileBaseConfigurations", request);
                return Channel.Service.CUDFileBaseConfigurations(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Common.CUDFileBaseConfigurations", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Common.CUDFileBaseConfigurations", request);
            }
        }

        /// <summary>
        /// Forwards CUDExternalIntegrationMessage; the response repeats the create and update
        /// contract types, while deletions go only as long ids and have no list in the response.
        /// </summary>
        public CUDExternalIntegrationMessageResponseMessage CUDExternalIntegrationMessage(CUDExternalIntegrationMessageRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Common.CUDExternalIntegrationMessage", request);
                return Channel.Service.CUDExternalIntegrationMessage(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Common.CUDExternalIntegrationMessage", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Common.CUDExternalIntegrationMessage", request);
            }
        }

        /// <summary>
        /// Forwards ExternalIntegrationMessageGetById unchanged.
        /// </summary>
        public ExternalIntegrationMessageGetByIdResponseMessage ExternalIntegrationMessageGetById(ExternalIntegrationMessageGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Common.ExternalIntegrationMessageGetById", request);
                return Channel.Service.ExternalIntegrationMessageGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Common.ExternalIntegrationMessageGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Common.ExternalIntegrationMessageGetById", request);
            }
        }

        /// <summary>
        /// Forwards InitSendSampleEmailModel.
        /// </summary>
        public InitSendSampleEmailModelResponseMessage InitSendSampleEmailModel(InitSendSampleEmailModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Common.InitSendSampleEmailModel", request);
                return Channel.Service.InitSendSampleEmailModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Common.InitSendSampleEmailModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Common.InitSendSampleEmailModel", request);
            }
        }

        /// <summary>
        /// Forwards SendSampleEmailTo; a service exception is reported to OnError and then reaches
        /// the caller, so the call site must handle a failed send itself.
        /// </summary>
        public SendSampleEmailToResponseMessage SendSampleEmailTo(SendSampleEmailToRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Common.SendSampleEmailTo", request);
                return Channel.Service.SendSampleEmailTo(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Common.SendSampleEmailTo", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Common.SendSampleEmailTo", request);
            }
        }

        /// <summary>
        /// Forwards InitErrorsImportViewModel.
        /// </summary>
        public InitErrorsImportViewModelResponseMessage InitErrorsImportViewModel(InitErrorsImportViewModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Common.InitErrorsImportViewModel", request);
                return Channel.Service.InitErrorsImportViewModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Common.InitErrorsImportViewModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Common.InitErrorsImportViewModel", request);
            }
        }

        /// <summary>
        /// Forwards BTMGetBillableBTMs with the same wrapper.
        /// </summary>
        public BTMGetBillableBTMsResponseMessage BTMGetBillableBTMs(BTMGetBillableBTMsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Common.BTMGetBillableBTMs", request);
                return Channel.Service.BTMGetBillableBTMs(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Common.BTMGetBillableBTMs", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Common.BTMGetBillableBTMs", request);
            }
        }

        /// <summary>
        /// Forwards CUDContact; its request and response are passed through without inspection.
        /// </summary>
        public CUDContactResponseMessage CUDContact(CUDContactRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Common.CUDContact", request);
                return Channel.Service.CUDContact(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Common.CUDContact", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Common.CUDContact", request);
            }
        }

        /// <summary>
        /// Forwards CUDCustomSetting; the request carries custom setting create and update
        /// contracts plus long ids to delete, and the response lists only created and updated
        /// entities.
        /// </summary>
        public CUDCustomSettingResponseMessage CUDCustomSetting(CUDCustomSettingRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Common.CUDCustomSetting", request);
                return Channel.Service.CUDCustomSetting(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Common.CUDCustomSetting", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Common.CUDCustomSetting", request);
            }
        }

        /// <summary>
        /// Forwards CustomSettingGetById.
        /// </summary>
        public CustomSettingGetByIdResponseMessage CustomSettingGetById(CustomSettingGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Common.CustomSettingGetById", request);
                return Channel.Service.CustomSettingGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Common.CustomSettingGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Common.CustomSettingGetById", request);
            }
        }

        /// <summary>
        /// Forwards CUDErrorMessage; created and updated entries come back typed as error message
        /// create and update contracts, and deleted ids are not returned.
        /// </summary>
        public CUDErrorMessageResponseMessage CUDErrorMessage(CUDErrorMessageRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Common.CUDErrorMessage", request);
                return Channel.Service.CUDErrorMessage(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Common.CUDErrorMessage", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Common.CUDErrorMessage", request);
            }
        }

        /// <summary>
        /// Forwards CUDExternalIntegrationIdentifier, whose request has the same create, update and
        /// delete-by-id shape as the other CUD calls.
        /// </summary>
        public CUDExternalIntegrationIdentifierResponseMessage CUDExternalIntegrationIdentifier(CUDExternalIntegrationIdentifierRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Common.CUDExternalIntegrationIdentifier", request);
                return Channel.Service.CUDExternalIntegrationIdentifier(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Common.CUDExternalIntegrationIdentifier", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Common.CUDExternalIntegrationIdentifier", request);
            }
        }

        /// <summary>
        /// Forwards GetLocationsByUniqueIdentifiers; the single-identifier lookup is the inherited
        /// LocationGetByUniqueIdentifier.
        /// </summary>
        public GetLocationsByUniqueIdentifiersResponseMessage GetLocationsByUniqueIdentifiers(GetLocationsByUniqueIdentifiersRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Common.GetLocationsByUniqueIdentifiers", request);
                return Channel.Service.GetLocationsByUniqueIdentifiers(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Common.GetLocationsByUniqueIdentifiers", request, e);
                throw;
            }
            finally
            {
                // As in every wrapper, AfterRequest is the last step, after OnError when the call
                // failed.
                Channel.AfterRequest("Community.Common.GetLocationsByUniqueIdentifiers", request);
            }
        }
    }
}
