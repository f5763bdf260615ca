/*
 * Exposes each operation of IProcedureProfileService as a method that hands the request to
 * Channel.Service and wraps that single call in three hooks on Channel: BeforeRequest, OnError and
 * AfterRequest. Every method takes the same path. BeforeRequest gets an operation key and the
 * request, then the service result is returned unchanged, any exception goes to OnError and is
 * rethrown, and AfterRequest runs last whatever happened. Each key is a string literal of the form
 * BusinessLine.ProcedureProfile plus the method name, and it is written out three times in each
 * method. The constructors only pass an endpoint name, an address or a binding on to
 * ServiceClientBase, which is where Channel comes from, and this class keeps no fields or state of
 * its own.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    /// <summary>
    /// Being abstract, it is only used through a derived class, which picks one of the forwarding
    /// constructors below. Every operation is virtual, so a subclass can replace any of them. An
    /// override that calls Channel.Service directly instead of the base method loses the
    /// BeforeRequest, OnError and AfterRequest calls for that operation.
    /// </summary>
    public abstract class ProcedureProfileServiceClientGenerated : ServiceClientBase<IProcedureProfileService>, IProcedureProfileService
    {
        //----------------------------------Constructors------------------------------------

        /// <summary>
        /// Construct client without parameters
        /// </summary>
        public ProcedureProfileServiceClientGenerated() { }

        /// <summary>
        /// Construct client with service endpoint name
        /// </summary>
        /// <param name="endpointConfigurationName">End point name on configuration file</param>
        public ProcedureProfileServiceClientGenerated(string endpointConfigurationName) : base(endpointConfigurationName) { }

        /// <summary>
        /// Constructs client with service end point address
        /// </summary>
        /// <param name="address">Service end point address</param>
        public ProcedureProfileServiceClientGenerated(EndpointAddress address) : base(address) { }

        /// <summary>
        /// Constructs client with endpoint name and address
        /// </summary>
        /// <param name="endpointName">Endpoint name</param>
        /// <param name="address">Service endpoint address</param>
        public ProcedureProfileServiceClientGenerated(string endpointName, EndpointAddress address) : base(endpointName, address) { }

        /// <summary>
        /// Constructs client with address and binding
        /// </summary>
        /// <param name="address">Address end point</param>
        /// <param name="binding">Service binding</param>
        public ProcedureProfileServiceClientGenerated(EndpointAddress address, Binding binding) : base(address, binding) { }

        //------------------------------Service collection------------------------------

        /// <summary>
        /// ProcedureProfileInstanceIndexedSearch
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceIndexedSearchResponseMessage ProcedureProfileInstanceIndexedSearch(AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceIndexedSearchRequestMessage request)
        {
            // BeforeRequest sits inside the try, so an exception it raises also goes to OnError
            // and is rethrown, and AfterRequest still runs. In that case the service is never
            // called. The same layout is repeated in every operation in this class.
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.ProcedureProfileInstanceIndexedSearch", request);
                // The return value is computed before the finally block runs. So AfterRequest
                // fires after the service has replied but before the caller gets the reply, and an
                // exception from AfterRequest would replace that reply.
                return Channel.Service.ProcedureProfileInstanceIndexedSearch(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.ProcedureProfileInstanceIndexedSearch", request, ex);
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see the failure from the hook or the service, not one raised here.
                // OnError can only observe the exception, or replace it by throwing its own.
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.ProcedureProfileInstanceIndexedSearch", request);
            }
        }

        /// <summary>
        /// CommitDocumentInstanceChange
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual CommitDocumentInstanceChangeResponseMessage CommitDocumentInstanceChange(CommitDocumentInstanceChangeRequestMessage request)
        {
            try
            {
                // The operation key is a literal and is not derived from the method name. Renaming
                // this method leaves the key as CommitDocumentInstanceChange unless all three
                // literals in the method are edited together.
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.CommitDocumentInstanceChange", request);
                return Channel.Service.CommitDocumentInstanceChange(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.CommitDocumentInstanceChange", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.CommitDocumentInstanceChange", request);
            }
        }

        /// <summary>
        /// ProcedureTeamDeactivate
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDeactivateResponseMessage ProcedureTeamDeactivate(AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamDeactivateRequestMessage request)
        {
            try
            {
                // The message types come from the ProcedureTeams contracts namespace, yet the key
                // still uses the BusinessLine.ProcedureProfile prefix. The hooks therefore receive
                // BusinessLine.ProcedureProfile.ProcedureTeamDeactivate for this call.
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.ProcedureTeamDeactivate", request);
                return Channel.Service.ProcedureTeamDeactivate(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.ProcedureTeamDeactivate", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.ProcedureTeamDeactivate", request);
            }
        }

        /// <summary>
        /// InitProcedureProfileCatalogTeamManagementBulkActionModel
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual InitProcedureProfileCatalogTeamManagementBulkActionModelResponseMessage InitProcedureProfileCatalogTeamManagementBulkActionModel(InitProcedureProfileCatalogTeamManagementBulkActionModelRequestMessage request)
        {
            try
            {
                // BeforeRequest, the service and AfterRequest all receive the same request
                // reference. If BeforeRequest changes fields on that object, the service receives
                // the changed request.
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.InitProcedureProfileCatalogTeamManagementBulkActionModel", request);
                return Channel.Service.InitProcedureProfileCatalogTeamManagementBulkActionModel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.InitProcedureProfileCatalogTeamManagementBulkActionModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.InitProcedureProfileCatalogTeamManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// InitProcedureProfileCatalogEditModel
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual InitProcedureProfileCatalogEditModelResponseMessage InitProcedureProfileCatalogEditModel(InitProcedureProfileCatalogEditModelRequestMessage request)
        {
            try
            {
                // No argument check is made here. A null request is passed to BeforeRequest and to
                // the service as it is, and whatever either of them throws goes through OnError
                // and the rethrow.
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.InitProcedureProfileCatalogEditModel", request);
                return Channel.Service.InitProcedureProfileCatalogEditModel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.InitProcedureProfileCatalogEditModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.InitProcedureProfileCatalogEditModel", request);
            }
        }

        /// <summary>
        /// InitProcedureProfileCatalogEditTeamModel
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual InitProcedureProfileCatalogEditTeamModelResponseMessage InitProcedureProfileCatalogEditTeamModel(InitProcedureProfileCatalogEditTeamModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.InitProcedureProfileCatalogEditTeamModel", request);
                return Channel.Service.InitProcedureProfileCatalogEditTeamModel(request);
            }
            catch (Exception ex)
            {
                // OnError receives the key, the request and the caught exception. If OnError
                // throws, its exception propagates instead of the original one, and the finally
                // block still calls AfterRequest.
                Channel.OnError("BusinessLine.ProcedureProfile.InitProcedureProfileCatalogEditTeamModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.InitProcedureProfileCatalogEditTeamModel", request);
            }
        }

        /// <summary>
        /// GetProcedureDocumentRegions
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual GetProcedureDocumentRegionsResponseMessage GetProcedureDocumentRegions(GetProcedureDocumentRegionsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.GetProcedureDocumentRegions", request);
                return Channel.Service.GetProcedureDocumentRegions(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.GetProcedureDocumentRegions", request, ex);
                throw;
            }
            finally
            {
                // AfterRequest runs after a success, after a failure in the service and after a
                // failure in BeforeRequest. It therefore cannot assume that the service was
                // reached or that it returned a value.
                Channel.AfterRequest("BusinessLine.ProcedureProfile.GetProcedureDocumentRegions", request);
            }
        }

        /// <summary>
        /// VerifyAccessForDocumentInstance
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual VerifyAccessForDocumentInstanceResponseMessage VerifyAccessForDocumentInstance(VerifyAccessForDocumentInstanceRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.VerifyAccessForDocumentInstance", request);
                // The response is passed back exactly as the service returns it. Whatever access
                // result it carries is left for the caller to read, and this method inspects none
                // of it.
                return Channel.Service.VerifyAccessForDocumentInstance(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.VerifyAccessForDocumentInstance", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.VerifyAccessForDocumentInstance", request);
            }
        }

        /// <summary>
        /// InitProcedureDocumentsCatalogManagementModel
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual InitProcedureDocumentsCatalogManagementModelResponseMessage InitProcedureDocumentsCatalogManagementModel(InitProcedureDocumentsCatalogManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.InitProcedureDocumentsCatalogManagementModel", request);
                // Catching Exception covers every exception type raised by the hook or by the
                // service. None is swallowed, because the catch block ends in a rethrow.
                return Channel.Service.InitProcedureDocumentsCatalogManagementModel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.InitProcedureDocumentsCatalogManagementModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.InitProcedureDocumentsCatalogManagementModel", request);
            }
        }

        /// <summary>
        /// InitProcedureProfileInstanceManagementModel
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual InitProcedureProfileInstanceManagementModelResponseMessage InitProcedureProfileInstanceManagementModel(InitProcedureProfileInstanceManagementModelRequestMessage request)
        {
            try
            {
                // For this method all three literals read
                // BusinessLine.ProcedureProfile.InitProcedureProfileInstanceManagementModel. A
                // typo in only one of them would make the three hooks report different keys for
                // the same call.
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.InitProcedureProfileInstanceManagementModel", request);
                return Channel.Service.InitProcedureProfileInstanceManagementModel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.InitProcedureProfileInstanceManagementModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.InitProcedureProfileInstanceManagementModel", request);
            }
        }

        /// <summary>
        /// BulkChangeProcedureProfileCatalogState
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual BulkChangeProcedureProfileCatalogStateResponseMessage BulkChangeProcedureProfileCatalogState(BulkChangeProcedureProfileCatalogStateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.BulkChangeProcedureProfileCatalogState", request);
                // The whole bulk request goes to the service in one call and this method does not
                // split it. A failure therefore reaches the caller as one exception for the entire
                // request, and OnError sees the whole request.
                return Channel.Service.BulkChangeProcedureProfileCatalogState(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.BulkChangeProcedureProfileCatalogState", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.BulkChangeProcedureProfileCatalogState", request);
            }
        }

        /// <summary>
        /// InitProcedureProfileCatalogManagementModel
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual InitProcedureProfileCatalogManagementModelResponseMessage InitProcedureProfileCatalogManagementModel(InitProcedureProfileCatalogManagementModelRequestMessage request)
        {
            try
            {
                // An override of this virtual method can add its own steps and call the base
                // implementation to keep the hook sequence. The key then stays the one written
                // here.
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.InitProcedureProfileCatalogManagementModel", request);
                return Channel.Service.InitProcedureProfileCatalogManagementModel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.InitProcedureProfileCatalogManagementModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.InitProcedureProfileCatalogManagementModel", request);
            }
        }

        /// <summary>
        /// GetTimestampProviderFromProcedureProfile
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual GetTimestampProviderFromProcedureProfileResponseMessage GetTimestampProviderFromProcedureProfile(GetTimestampProviderFromProcedureProfileRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.GetTimestampProviderFromProcedureProfile", request);
                // Channel is read four times per call, once for each of BeforeRequest, Service,
                // OnError or AfterRequest that runs. This method does not cache it in a local
                // variable.
                return Channel.Service.GetTimestampProviderFromProcedureProfile(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.GetTimestampProviderFromProcedureProfile", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.GetTimestampProviderFromProcedureProfile", request);
            }
        }

        /// <summary>
        /// ProcedureTypeValidationCatalogIndexedSearch
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchResponseMessage ProcedureTypeValidationCatalogIndexedSearch(AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchRequestMessage request)
        {
            try
            {
                // As with the other indexed searches, the request and response types are written
                // with their full AlneDex.Services.Marketplace.Contracts.ProcedureProfile names.
                // That fixes them to that namespace whatever the using directives bring in.
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearch", request);
                return Channel.Service.ProcedureTypeValidationCatalogIndexedSearch(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearch", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearch", request);
            }
        }

        /// <summary>
        /// ManagementConsoleGetDocumentDetail
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual ManagementConsoleGetDocumentDetailResponseMessage ManagementConsoleGetDocumentDetail(ManagementConsoleGetDocumentDetailRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.ManagementConsoleGetDocumentDetail", request);
                return Channel.Service.ManagementConsoleGetDocumentDetail(request);
            }
            catch (Exception ex)
            {
                // The catch does not wrap or translate the exception. Any fault type raised by the
                // service reaches callers unchanged once OnError has seen it.
                Channel.OnError("BusinessLine.ProcedureProfile.ManagementConsoleGetDocumentDetail", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.ManagementConsoleGetDocumentDetail", request);
            }
        }

        /// <summary>
        /// CreateProcedureDocumentsCatalogRevision
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual CreateProcedureDocumentsCatalogRevisionResponseMessage CreateProcedureDocumentsCatalogRevision(CreateProcedureDocumentsCatalogRevisionRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.CreateProcedureDocumentsCatalogRevision", request);
                return Channel.Service.CreateProcedureDocumentsCatalogRevision(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.CreateProcedureDocumentsCatalogRevision", request, ex);
                throw;
            }
            finally
            {
                // AfterRequest gets only the key and the request, never the response or the
                // exception. A hook that needs the outcome has to relate it to an earlier OnError
                // call made with the same key and request.
                Channel.AfterRequest("BusinessLine.ProcedureProfile.CreateProcedureDocumentsCatalogRevision", request);
            }
        }

        /// <summary>
        /// ProcedureTeamIndexedSearch
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchResponseMessage ProcedureTeamIndexedSearch(AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchRequestMessage request)
        {
            try
            {
                // This search and ProcedureTeamIndexedSearchAll at the end of the class use
                // different keys and different message types. A hook that reacts to one key does
                // not match the other.
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.ProcedureTeamIndexedSearch", request);
                return Channel.Service.ProcedureTeamIndexedSearch(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.ProcedureTeamIndexedSearch", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.ProcedureTeamIndexedSearch", request);
            }
        }

        /// <summary>
        /// CreateProcedureTypeValidationCatalogRevision
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual CreateProcedureTypeValidationCatalogRevisionResponseMessage CreateProcedureTypeValidationCatalogRevision(CreateProcedureTypeValidationCatalogRevisionRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.CreateProcedureTypeValidationCatalogRevision", request);
                return Channel.Service.CreateProcedureTypeValidationCatalogRevision(request);
            }
            catch (Exception ex)
            {
                // If OnError throws and AfterRequest then throws too, the caller sees the
                // exception from AfterRequest. In C#, an exception thrown in a finally block
                // replaces the one already in flight.
                Channel.OnError("BusinessLine.ProcedureProfile.CreateProcedureTypeValidationCatalogRevision", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.CreateProcedureTypeValidationCatalogRevision", request);
            }
        }

        /// <summary>
        /// StartProcedureProfileInstance
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual StartProcedureProfileInstanceResponseMessage StartProcedureProfileInstance(StartProcedureProfileInstanceRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.StartProcedureProfileInstance", request);
                // No retry is made here, and on failure the exception is rethrown once after
                // OnError. A caller that retries will therefore trigger BeforeRequest and
                // AfterRequest again on every attempt.
                return Channel.Service.StartProcedureProfileInstance(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.StartProcedureProfileInstance", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.StartProcedureProfileInstance", request);
            }
        }

        /// <summary>
        /// CheckIfCertificateIsMandatory
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual CheckIfCertificateIsMandatoryResponseMessage CheckIfCertificateIsMandatory(CheckIfCertificateIsMandatoryRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.CheckIfCertificateIsMandatory", request);
                // The result is taken from the service response as it is, with no default added.
                // If the service returns null, the caller receives null.
                return Channel.Service.CheckIfCertificateIsMandatory(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.CheckIfCertificateIsMandatory", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.CheckIfCertificateIsMandatory", request);
            }
        }

        /// <summary>
        /// GetProcedureProfileStateLabel
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual GetProcedureProfileStateLabelResponseMessage GetProcedureProfileStateLabel(GetProcedureProfileStateLabelRequestMessage request)
        {
            try
            {
                // The order for each call is fixed: BeforeRequest, the service, OnError on
                // failure, and AfterRequest last. A successful call runs two hooks and a failed
                // one runs all three.
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.GetProcedureProfileStateLabel", request);
                return Channel.Service.GetProcedureProfileStateLabel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.GetProcedureProfileStateLabel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.GetProcedureProfileStateLabel", request);
            }
        }

        /// <summary>
        /// InitProcedureTypeValidationCatalogManagementBulkActionModel
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual InitProcedureTypeValidationCatalogManagementBulkActionModelResponseMessage InitProcedureTypeValidationCatalogManagementBulkActionModel(InitProcedureTypeValidationCatalogManagementBulkActionModelRequestMessage request)
        {
            try
            {
                // The hook receives this long key exactly as written here, so anything that looks
                // it up must use the same spelling and letter case.
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.InitProcedureTypeValidationCatalogManagementBulkActionModel", request);
                return Channel.Service.InitProcedureTypeValidationCatalogManagementBulkActionModel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.InitProcedureTypeValidationCatalogManagementBulkActionModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.InitProcedureTypeValidationCatalogManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// InitProcedureTypeSelectionEditModel
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual InitProcedureTypeSelectionEditModelResponseMessage InitProcedureTypeSelectionEditModel(InitProcedureTypeSelectionEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.InitProcedureTypeSelectionEditModel", request);
                // The call is synchronous: the method does not return until the service has
                // returned or thrown. Only then does the finally block call AfterRequest.
                return Channel.Service.InitProcedureTypeSelectionEditModel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.InitProcedureTypeSelectionEditModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.InitProcedureTypeSelectionEditModel", request);
            }
        }

        /// <summary>
        /// InitProcedureTypeValidationCatalogManagementModel
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual InitProcedureTypeValidationCatalogManagementModelResponseMessage InitProcedureTypeValidationCatalogManagementModel(InitProcedureTypeValidationCatalogManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.InitProcedureTypeValidationCatalogManagementModel", request);
                return Channel.Service.InitProcedureTypeValidationCatalogManagementModel(request);
            }
            catch (Exception ex)
            {
                // On the failure path OnError runs before AfterRequest, so hooks always see the
                // error for a key before the completion call for that same key.
                Channel.OnError("BusinessLine.ProcedureProfile.InitProcedureTypeValidationCatalogManagementModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.InitProcedureTypeValidationCatalogManagementModel", request);
            }
        }

        /// <summary>
        /// InitProcedureProfileCatalogTeamManagementModel
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual InitProcedureProfileCatalogTeamManagementModelResponseMessage InitProcedureProfileCatalogTeamManagementModel(InitProcedureProfileCatalogTeamManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.InitProcedureProfileCatalogTeamManagementModel", request);
                // InitProcedureProfileCatalogTeamManagementBulkActionModel, near the top of the
                // class, is a separate operation with its own message types and key. This method
                // does not call it.
                return Channel.Service.InitProcedureProfileCatalogTeamManagementModel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.InitProcedureProfileCatalogTeamManagementModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.InitProcedureProfileCatalogTeamManagementModel", request);
            }
        }

        /// <summary>
        /// ExecutePendentTimeoutsOnProcedureProfileInstance
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual ExecutePendentTimeoutsOnProcedureProfileInstanceResponseMessage ExecutePendentTimeoutsOnProcedureProfileInstance(ExecutePendentTimeoutsOnProcedureProfileInstanceRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.ExecutePendentTimeoutsOnProcedureProfileInstance", request);
                // Whatever work this operation triggers happens inside the service call. If that
                // work fails, this method only reports the exception through OnError and rethrows
                // it, and it undoes nothing.
                return Channel.Service.ExecutePendentTimeoutsOnProcedureProfileInstance(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.ExecutePendentTimeoutsOnProcedureProfileInstance", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.ExecutePendentTimeoutsOnProcedureProfileInstance", request);
            }
        }

        /// <summary>
        /// GetProcedureProfileInstanceTimeline
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual GetProcedureProfileInstanceTimelineResponseMessage GetProcedureProfileInstanceTimeline(GetProcedureProfileInstanceTimelineRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.GetProcedureProfileInstanceTimeline", request);
                // The timeline comes back in whatever form and order the service produces. This
                // method applies no sorting or filtering.
                return Channel.Service.GetProcedureProfileInstanceTimeline(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.GetProcedureProfileInstanceTimeline", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.GetProcedureProfileInstanceTimeline", request);
            }
        }

        /// <summary>
        /// GetProcedureProfileInstanceDetails
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual GetProcedureProfileInstanceDetailsResponseMessage GetProcedureProfileInstanceDetails(GetProcedureProfileInstanceDetailsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.GetProcedureProfileInstanceDetails", request);
                return Channel.Service.GetProcedureProfileInstanceDetails(request);
            }
            catch (Exception ex)
            {
                // The request instance that was handed to the service is also passed to OnError,
                // so error handling can read the fields of the request that failed.
                Channel.OnError("BusinessLine.ProcedureProfile.GetProcedureProfileInstanceDetails", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.GetProcedureProfileInstanceDetails", request);
            }
        }

        /// <summary>
        /// InitProcedureProfileOptionsModel
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual InitProcedureProfileOptionsModelResponseMessage InitProcedureProfileOptionsModel(InitProcedureProfileOptionsModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.InitProcedureProfileOptionsModel", request);
                // Init operations like this one return the service response unchanged, and this
                // client builds no part of the model itself.
                return Channel.Service.InitProcedureProfileOptionsModel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.InitProcedureProfileOptionsModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.InitProcedureProfileOptionsModel", request);
            }
        }

        /// <summary>
        /// ChangeProcedureTypeValidationCatalogState
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual ChangeProcedureTypeValidationCatalogStateResponseMessage ChangeProcedureTypeValidationCatalogState(ChangeProcedureTypeValidationCatalogStateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.ChangeProcedureTypeValidationCatalogState", request);
                // The state change is sent to the service in one call. If it throws, OnError
                // receives the request holding the requested change before the exception reaches
                // the caller.
                return Channel.Service.ChangeProcedureTypeValidationCatalogState(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.ChangeProcedureTypeValidationCatalogState", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.ChangeProcedureTypeValidationCatalogState", request);
            }
        }

        /// <summary>
        /// ProcedureTeamActivate
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamActivateResponseMessage ProcedureTeamActivate(AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamActivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.ProcedureTeamActivate", request);
                // This mirrors ProcedureTeamDeactivate: both use ProcedureTeams message types
                // under the BusinessLine.ProcedureProfile key prefix. Neither method checks
                // anything about the team before forwarding the request.
                return Channel.Service.ProcedureTeamActivate(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.ProcedureTeamActivate", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.ProcedureTeamActivate", request);
            }
        }

        /// <summary>
        /// ValidateIfEvaluationSheetCanGoToDorviFen
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual ValidateIfEvaluationSheetCanGoToDorviFenResponseMessage ValidateIfEvaluationSheetCanGoToDorviFen(ValidateIfEvaluationSheetCanGoToDorviFenRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.ValidateIfEvaluationSheetCanGoToDorviFen", request);
                // The validation outcome is whatever the service response holds. A negative result
                // returned inside the response is not an exception, so it passes through without
                // OnError being called.
                return Channel.Service.ValidateIfEvaluationSheetCanGoToDorviFen(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.ValidateIfEvaluationSheetCanGoToDorviFen", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.ValidateIfEvaluationSheetCanGoToDorviFen", request);
            }
        }

        /// <summary>
        /// ChangeProcedureProfileCatalogState
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual ChangeProcedureProfileCatalogStateResponseMessage ChangeProcedureProfileCatalogState(ChangeProcedureProfileCatalogStateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.ChangeProcedureProfileCatalogState", request);
                // BulkChangeProcedureProfileCatalogState is a separate operation with its own key.
                // This single-request method does not delegate to it.
                return Channel.Service.ChangeProcedureProfileCatalogState(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.ChangeProcedureProfileCatalogState", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.ChangeProcedureProfileCatalogState", request);
            }
        }

        /// <summary>
        /// InitProcedureDocumentsCatalogEditModel
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual InitProcedureDocumentsCatalogEditModelResponseMessage InitProcedureDocumentsCatalogEditModel(InitProcedureDocumentsCatalogEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.InitProcedureDocumentsCatalogEditModel", request);
                // The edit model is fetched from the service on every call. This class keeps no
                // cache, so two calls make two service requests and run the hooks twice.
                return Channel.Service.InitProcedureDocumentsCatalogEditModel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.InitProcedureDocumentsCatalogEditModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.InitProcedureDocumentsCatalogEditModel", request);
            }
        }

        /// <summary>
        /// StartProcedureProfileInstanceByVersion
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual StartProcedureProfileInstanceByVersionResponseMessage StartProcedureProfileInstanceByVersion(StartProcedureProfileInstanceByVersionRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.StartProcedureProfileInstanceByVersion", request);
                // This is a separate operation from StartProcedureProfileInstance, with its own
                // key and message types. It does not fall back to the plain start when the service
                // fails.
                return Channel.Service.StartProcedureProfileInstanceByVersion(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.StartProcedureProfileInstanceByVersion", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.StartProcedureProfileInstanceByVersion", request);
            }
        }

        /// <summary>
        /// GetCatalogNameFromProcedureProfile
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual GetCatalogNameFromProcedureProfileResponseMessage GetCatalogNameFromProcedureProfile(GetCatalogNameFromProcedureProfileRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.GetCatalogNameFromProcedureProfile", request);
                // Even a small lookup like this one runs BeforeRequest and AfterRequest on every
                // call, because the wrapping is the same for all operations.
                return Channel.Service.GetCatalogNameFromProcedureProfile(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.GetCatalogNameFromProcedureProfile", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.GetCatalogNameFromProcedureProfile", request);
            }
        }

        /// <summary>
        /// VerifyAccessForAction
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual VerifyAccessForActionResponseMessage VerifyAccessForAction(VerifyAccessForActionRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.VerifyAccessForAction", request);
                // As with VerifyAccessForDocumentInstance, the outcome travels in the response.
                // Callers must read it, because a denial that the service returns as data raises
                // nothing here.
                return Channel.Service.VerifyAccessForAction(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.VerifyAccessForAction", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.VerifyAccessForAction", request);
            }
        }

        /// <summary>
        /// ProcedureProfileCatalogIndexedSearch
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchResponseMessage ProcedureProfileCatalogIndexedSearch(AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogIndexedSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.ProcedureProfileCatalogIndexedSearch", request);
                // Search criteria and paging travel inside the request message, and this method
                // passes them on without reading any of its fields.
                return Channel.Service.ProcedureProfileCatalogIndexedSearch(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.ProcedureProfileCatalogIndexedSearch", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.ProcedureProfileCatalogIndexedSearch", request);
            }
        }

        /// <summary>
        /// CreateProcedureProfileCatalogRevision
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual CreateProcedureProfileCatalogRevisionResponseMessage CreateProcedureProfileCatalogRevision(CreateProcedureProfileCatalogRevisionRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.CreateProcedureProfileCatalogRevision", request);
                return Channel.Service.CreateProcedureProfileCatalogRevision(request);
            }
            catch (Exception ex)
            {
                // When the service throws, this method neither retries nor checks whether a
                // revision was created before the rethrow. It only reports the failure through
                // OnError.
                Channel.OnError("BusinessLine.ProcedureProfile.CreateProcedureProfileCatalogRevision", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.CreateProcedureProfileCatalogRevision", request);
            }
        }

        /// <summary>
        /// CUDProcedureTeam
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual AlneDex.Services.Marketplace.Contracts.ProcedureTeams.CUDProcedureTeamResponseMessage CUDProcedureTeam(AlneDex.Services.Marketplace.Contracts.ProcedureTeams.CUDProcedureTeamRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.CUDProcedureTeam", request);
                // One request message carries the whole team change and is sent under a single
                // fixed key. Hooks therefore cannot tell from the key alone which kind of change
                // the request asks for.
                return Channel.Service.CUDProcedureTeam(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.CUDProcedureTeam", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.CUDProcedureTeam", request);
            }
        }

        /// <summary>
        /// ProcedureDocumentsCatalogIndexedSearch
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureDocumentsCatalogIndexedSearchResponseMessage ProcedureDocumentsCatalogIndexedSearch(AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureDocumentsCatalogIndexedSearchRequestMessage request)
        {
            try
            {
                // This catalog search shares only the common try, catch and finally layout with
                // the other indexed searches. Its key and types are its own.
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogIndexedSearch", request);
                return Channel.Service.ProcedureDocumentsCatalogIndexedSearch(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogIndexedSearch", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogIndexedSearch", request);
            }
        }

        /// <summary>
        /// InitProcedureProfileAdminTeamManagementModel
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual InitProcedureProfileAdminTeamManagementModelResponseMessage InitProcedureProfileAdminTeamManagementModel(InitProcedureProfileAdminTeamManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.InitProcedureProfileAdminTeamManagementModel", request);
                // Admin team and catalog team management models are fetched by separate
                // operations. This one uses only its own key and messages.
                return Channel.Service.InitProcedureProfileAdminTeamManagementModel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.InitProcedureProfileAdminTeamManagementModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.InitProcedureProfileAdminTeamManagementModel", request);
            }
        }

        /// <summary>
        /// InitProcedureTypeValidationCatalogEditModel
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual InitProcedureTypeValidationCatalogEditModelResponseMessage InitProcedureTypeValidationCatalogEditModel(InitProcedureTypeValidationCatalogEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.InitProcedureTypeValidationCatalogEditModel", request);
                // The edit model for the type validation catalog is forwarded like the other Init
                // operations, and BeforeRequest sees the request before the service does.
                return Channel.Service.InitProcedureTypeValidationCatalogEditModel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.InitProcedureTypeValidationCatalogEditModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.InitProcedureTypeValidationCatalogEditModel", request);
            }
        }

        /// <summary>
        /// GetDorviFensForProcedureProfileInstance
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual GetDorviFensForProcedureProfileInstanceResponseMessage GetDorviFensForProcedureProfileInstance(GetDorviFensForProcedureProfileInstanceRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.GetDorviFensForProcedureProfileInstance", request);
                // The collection in the response is returned as the service built it. An empty or
                // null result is not turned into an exception here.
                return Channel.Service.GetDorviFensForProcedureProfileInstance(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.GetDorviFensForProcedureProfileInstance", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.GetDorviFensForProcedureProfileInstance", request);
            }
        }

        /// <summary>
        /// InitProcedureProfileCatalogManagementBulkActionModel
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual InitProcedureProfileCatalogManagementBulkActionModelResponseMessage InitProcedureProfileCatalogManagementBulkActionModel(InitProcedureProfileCatalogManagementBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.InitProcedureProfileCatalogManagementBulkActionModel", request);
                // This bulk-action model init is distinct from
                // InitProcedureProfileCatalogManagementModel. Hooks can tell the two apart only by
                // their different key literals.
                return Channel.Service.InitProcedureProfileCatalogManagementBulkActionModel(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.InitProcedureProfileCatalogManagementBulkActionModel", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("BusinessLine.ProcedureProfile.InitProcedureProfileCatalogManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// ProcedureTeamIndexedSearchAll
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchAllResponseMessage ProcedureTeamIndexedSearchAll(AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchAllRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("BusinessLine.ProcedureProfile.ProcedureTeamIndexedSearchAll", request);
                // This differs from ProcedureTeamIndexedSearch only in its operation and message
                // types. The try, catch and finally wrapping is identical.
                return Channel.Service.ProcedureTeamIndexedSearchAll(request);
            }
            catch (Exception ex)
            {
                Channel.OnError("BusinessLine.ProcedureProfile.ProcedureTeamIndexedSearchAll", request, ex);
                throw;
            }
            finally
            {
                // This closes the last operation in the class. A new operation should copy the
                // whole pattern and write its key identically in all three hook calls.
                Channel.AfterRequest("BusinessLine.ProcedureProfile.ProcedureTeamIndexedSearchAll", request);
            }
        }
    }
}
