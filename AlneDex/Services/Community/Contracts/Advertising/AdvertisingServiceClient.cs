// Stand-in for the product's own code: the client of the Community Advertising service.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IAdvertisingService"/>; the endpoint comes from the configuration.</summary>
    public class AdvertisingServiceClient : ServiceClientBase<IAdvertisingService>, IAdvertisingService
    {
        /// <summary>
        /// The constructor body is empty, so all setup comes from the parameterless constructor of
        /// ServiceClientBase&lt;IAdvertisingService&gt;, which C# runs implicitly before this body.
        /// </summary>
        public AdvertisingServiceClient()
        {
        }

        /// <summary>
        /// Every operation in this class repeats one wrapper. It announces the call by name,
        /// forwards the request to Channel.Service, reports any exception, and announces
        /// completion. The class adds no logic of its own and returns the service's response object
        /// as is.
        /// </summary>
        public InitAdTypeEditModelResponseMessage InitAdTypeEditModel(InitAdTypeEditModelRequestMessage request)
        {
            // BeforeRequest sits inside the try, so an exception it throws also reaches OnError
            // and AfterRequest, just as a failure of the service call does.
            try
            {
                // The operation name literal is written three times per method and must stay
                // identical in all three calls. If a rename touches only one of them, the
                // notifications of a single call carry different names.
                Channel.BeforeRequest("Community.Advertising.InitAdTypeEditModel", request);
                // The response is evaluated here, but it reaches the caller only after the finally
                // block's AfterRequest has run.
                return Channel.Service.InitAdTypeEditModel(request);
            }
            catch (System.Exception e)
            {
                // OnError receives the same name and request plus the caught exception. Catching
                // System.Exception means every failure type passes through here, not only
                // communication errors.
                Channel.OnError("Community.Advertising.InitAdTypeEditModel", request, e);
                // A bare throw rethrows the original exception with its stack trace intact, so the
                // caller sees the service failure itself rather than a wrapper. Writing throw e
                // instead would reset the trace.
                throw;
            }
            finally
            {
                // AfterRequest runs on both paths: after the response is obtained on success, and
                // after OnError on failure. If AfterRequest itself throws, that exception replaces
                // the response or the original exception.
                Channel.AfterRequest("Community.Advertising.InitAdTypeEditModel", request);
            }
        }

        /// <summary>
        /// The client passes the ad type detail model request on without checking it for null or
        /// filling any field, so a null request reaches BeforeRequest and the service exactly as
        /// given.
        /// </summary>
        public InitAdTypeDetailModelResponseMessage InitAdTypeDetailModel(InitAdTypeDetailModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.InitAdTypeDetailModel", request);
                return Channel.Service.InitAdTypeDetailModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.InitAdTypeDetailModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.InitAdTypeDetailModel", request);
            }
        }

        /// <summary>
        /// Nothing is cached here: each InitAdZoneDetailModel call goes to Channel.Service again,
        /// even when made twice with the same request.
        /// </summary>
        public InitAdZoneDetailModelResponseMessage InitAdZoneDetailModel(InitAdZoneDetailModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.InitAdZoneDetailModel", request);
                return Channel.Service.InitAdZoneDetailModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.InitAdZoneDetailModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.InitAdZoneDetailModel", request);
            }
        }

        /// <summary>
        /// A failed AdCampaignGetActiveCompaniesByTarget call is attempted once only. There is no
        /// retry loop, so calling the method again runs the whole before, error and after sequence
        /// anew.
        /// </summary>
        public AdCampaignGetActiveCompaniesByTargetResponseMessage AdCampaignGetActiveCompaniesByTarget(AdCampaignGetActiveCompaniesByTargetRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.AdCampaignGetActiveCompaniesByTarget", request);
                return Channel.Service.AdCampaignGetActiveCompaniesByTarget(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.AdCampaignGetActiveCompaniesByTarget", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.AdCampaignGetActiveCompaniesByTarget", request);
            }
        }

        /// <summary>
        /// Because the class implements IAdvertisingService itself, code that needs the zone edit
        /// model can depend on the interface and receive either this client or another
        /// implementation without change.
        /// </summary>
        public InitAdZoneEditModelResponseMessage InitAdZoneEditModel(InitAdZoneEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.InitAdZoneEditModel", request);
                return Channel.Service.InitAdZoneEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.InitAdZoneEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.InitAdZoneEditModel", request);
            }
        }

        /// <summary>
        /// This method differs from its neighbours only in the operation name and the request and
        /// response types. Copying the block for another operation means changing the name in all
        /// three notification calls as well as the service method.
        /// </summary>
        public InitAdCampaignEditModelResponseMessage InitAdCampaignEditModel(InitAdCampaignEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.InitAdCampaignEditModel", request);
                return Channel.Service.InitAdCampaignEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.InitAdCampaignEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.InitAdCampaignEditModel", request);
            }
        }

        /// <summary>
        /// If OnError itself throws while handling a failed InitAdCampaignDisplayModel, its
        /// exception leaves the catch block in place of the service's exception. AfterRequest in
        /// the finally block still runs.
        /// </summary>
        public InitAdCampaignDisplayModelResponseMessage InitAdCampaignDisplayModel(InitAdCampaignDisplayModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.InitAdCampaignDisplayModel", request);
                return Channel.Service.InitAdCampaignDisplayModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.InitAdCampaignDisplayModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.InitAdCampaignDisplayModel", request);
            }
        }

        /// <summary>
        /// The try block holds two calls, and a failure in either one produces the same OnError
        /// then AfterRequest sequence. The order of notifications alone therefore does not show
        /// whether the service was reached.
        /// </summary>
        public InitAdInstanceDisplayModelResponseMessage InitAdInstanceDisplayModel(InitAdInstanceDisplayModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.InitAdInstanceDisplayModel", request);
                return Channel.Service.InitAdInstanceDisplayModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.InitAdInstanceDisplayModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.InitAdInstanceDisplayModel", request);
            }
        }

        /// <summary>
        /// InitAdInstanceEditModel returns whatever object the service returns, null included,
        /// without inspecting it, so any check of the response falls to the caller.
        /// </summary>
        public InitAdInstanceEditModelResponseMessage InitAdInstanceEditModel(InitAdInstanceEditModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.InitAdInstanceEditModel", request);
                return Channel.Service.InitAdInstanceEditModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.InitAdInstanceEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.InitAdInstanceEditModel", request);
            }
        }

        /// <summary>
        /// CUDAdType is wrapped exactly like the read operations: one request, one service call,
        /// one response, and no splitting of the request's contents on the client side.
        /// </summary>
        public CUDAdTypeResponseMessage CUDAdType(CUDAdTypeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.CUDAdType", request);
                return Channel.Service.CUDAdType(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.CUDAdType", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.CUDAdType", request);
            }
        }

        /// <summary>
        /// When the service call throws, OnError sees the exception before the caller does. The
        /// caller then receives that same exception object through the bare rethrow.
        /// </summary>
        public CUDAdInstanceResponseMessage CUDAdInstance(CUDAdInstanceRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.CUDAdInstance", request);
                return Channel.Service.CUDAdInstance(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.CUDAdInstance", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.CUDAdInstance", request);
            }
        }

        /// <summary>
        /// CUDSmartyTip hands the same request argument to each of its four calls, and the client
        /// builds no new request between them.
        /// </summary>
        public CUDSmartyTipResponseMessage CUDSmartyTip(CUDSmartyTipRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.CUDSmartyTip", request);
                return Channel.Service.CUDSmartyTip(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.CUDSmartyTip", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.CUDSmartyTip", request);
            }
        }

        /// <summary>
        /// A successful return still passes through finally, so AfterRequest runs before the caller
        /// gets the response, and any delay in AfterRequest delays the return.
        /// </summary>
        public SmartyTipGetByIdResponseMessage SmartyTipGetById(SmartyTipGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.SmartyTipGetById", request);
                return Channel.Service.SmartyTipGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.SmartyTipGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.SmartyTipGetById", request);
            }
        }

        /// <summary>
        /// Only the error hook receives the exception; BeforeRequest and AfterRequest get just the
        /// operation name and the request.
        /// </summary>
        public AdCampaignGetByIdResponseMessage AdCampaignGetById(AdCampaignGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.AdCampaignGetById", request);
                return Channel.Service.AdCampaignGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.AdCampaignGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.AdCampaignGetById", request);
            }
        }

        /// <summary>
        /// An exception thrown by BeforeRequest means the CUDAdZone service call never runs.
        /// OnError and AfterRequest are still called for it.
        /// </summary>
        public CUDAdZoneResponseMessage CUDAdZone(CUDAdZoneRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.CUDAdZone", request);
                return Channel.Service.CUDAdZone(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.CUDAdZone", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.CUDAdZone", request);
            }
        }

        /// <summary>
        /// The caught exception goes to OnError and is then rethrown unchanged. The method has no
        /// other exit on failure, so it never returns a response after an error.
        /// </summary>
        public CUDAdCampaignResponseMessage CUDAdCampaign(CUDAdCampaignRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.CUDAdCampaign", request);
                return Channel.Service.CUDAdCampaign(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.CUDAdCampaign", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.CUDAdCampaign", request);
            }
        }

        /// <summary>
        /// AdTypeSearch sends QueryParameters carrying the name, format, state, text-only flag,
        /// StartIdx and EndIdx bounds, order and AllWords2Search filters. It returns the service's
        /// QueryResult list of AdTypeSearchQueryResultSetDataContract rows unchanged.
        /// </summary>
        public AdTypeSearchResponseMessage AdTypeSearch(AdTypeSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.AdTypeSearch", request);
                return Channel.Service.AdTypeSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.AdTypeSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.AdTypeSearch", request);
            }
        }

        /// <summary>
        /// Exceptions of any type are reported through OnError with the request that caused them
        /// before they leave InitAdTypeManagementModel.
        /// </summary>
        public InitAdTypeManagementModelResponseMessage InitAdTypeManagementModel(InitAdTypeManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.InitAdTypeManagementModel", request);
                return Channel.Service.InitAdTypeManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.InitAdTypeManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.InitAdTypeManagementModel", request);
            }
        }

        /// <summary>
        /// AdZoneSearch sends QueryParameters with the name, width and height bounds, allowed
        /// types, state, paging, order and AllWords2Search filters. It returns the QueryResult list
        /// of rows holding id, name, size and activation state.
        /// </summary>
        public AdZoneSearchResponseMessage AdZoneSearch(AdZoneSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.AdZoneSearch", request);
                return Channel.Service.AdZoneSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.AdZoneSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.AdZoneSearch", request);
            }
        }

        /// <summary>
        /// This is a public, non-virtual member, so a subclass cannot override it to change the
        /// notification order. A subclass can only hide it with new, and calls made through
        /// IAdvertisingService would still reach this version.
        /// </summary>
        public InitAdZoneManagementModelResponseMessage InitAdZoneManagementModel(InitAdZoneManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.InitAdZoneManagementModel", request);
                return Channel.Service.InitAdZoneManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.InitAdZoneManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.InitAdZoneManagementModel", request);
            }
        }

        /// <summary>
        /// The call is synchronous: the calling thread waits through BeforeRequest, the service
        /// call and AfterRequest, since the class offers no asynchronous form of this or any
        /// operation.
        /// </summary>
        public AdInstanceByCampaignIndexedSearchResponseMessage AdInstanceByCampaignIndexedSearch(AdInstanceByCampaignIndexedSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.AdInstanceByCampaignIndexedSearch", request);
                return Channel.Service.AdInstanceByCampaignIndexedSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.AdInstanceByCampaignIndexedSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.AdInstanceByCampaignIndexedSearch", request);
            }
        }

        /// <summary>
        /// When no exception occurs the catch block is skipped entirely, so OnError is called only
        /// for failed calls and never alongside a returned response.
        /// </summary>
        public InitAdInstanceManagementModelResponseMessage InitAdInstanceManagementModel(InitAdInstanceManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.InitAdInstanceManagementModel", request);
                return Channel.Service.InitAdInstanceManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.InitAdInstanceManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.InitAdInstanceManagementModel", request);
            }
        }

        /// <summary>
        /// The name is a string literal, not derived from the method through nameof. Renaming the
        /// method therefore leaves its notifications under the old name until the literal is edited
        /// too.
        /// </summary>
        public SmartyTipIndexedSearchResponseMessage SmartyTipIndexedSearch(SmartyTipIndexedSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.SmartyTipIndexedSearch", request);
                return Channel.Service.SmartyTipIndexedSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.SmartyTipIndexedSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.SmartyTipIndexedSearch", request);
            }
        }

        /// <summary>
        /// The request also goes to OnError, so the error notification has both the failing input
        /// and the exception at hand.
        /// </summary>
        public InitSmartyTipManagementModelResponseMessage InitSmartyTipManagementModel(InitSmartyTipManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.InitSmartyTipManagementModel", request);
                return Channel.Service.InitSmartyTipManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.InitSmartyTipManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.InitSmartyTipManagementModel", request);
            }
        }

        /// <summary>
        /// InitAdInstanceManagementBulkActionModel is wrapped like the single-item operations; the
        /// client adds no batching or splitting of its own.
        /// </summary>
        public InitAdInstanceManagementBulkActionModelResponseMessage InitAdInstanceManagementBulkActionModel(InitAdInstanceManagementBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.InitAdInstanceManagementBulkActionModel", request);
                return Channel.Service.InitAdInstanceManagementBulkActionModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.InitAdInstanceManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.InitAdInstanceManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// AdInstanceActivate returns the service's AdInstanceActivateResponseMessage as is; the
        /// client does not read it.
        /// </summary>
        public AdInstanceActivateResponseMessage AdInstanceActivate(AdInstanceActivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.AdInstanceActivate", request);
                return Channel.Service.AdInstanceActivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.AdInstanceActivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.AdInstanceActivate", request);
            }
        }

        /// <summary>
        /// AdInstanceDeactivate mirrors AdInstanceActivate line for line, differing only in the
        /// name string and the message types.
        /// </summary>
        public AdInstanceDeactivateResponseMessage AdInstanceDeactivate(AdInstanceDeactivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.AdInstanceDeactivate", request);
                return Channel.Service.AdInstanceDeactivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.AdInstanceDeactivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.AdInstanceDeactivate", request);
            }
        }

        /// <summary>
        /// The finally block runs even when the catch rethrows, so each call that enters the try
        /// produces exactly one AfterRequest notification.
        /// </summary>
        public InitAdTypeManagementBulkActionModelResponseMessage InitAdTypeManagementBulkActionModel(InitAdTypeManagementBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.InitAdTypeManagementBulkActionModel", request);
                return Channel.Service.InitAdTypeManagementBulkActionModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.InitAdTypeManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.InitAdTypeManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// AdTypeActivate sends the ids in AdTypesToActivate, an EntityIdListDataRecord. The
        /// AdTypeActivateResponseMessage it returns declares no members beyond its
        /// ResponseMessageDataContract base.
        /// </summary>
        public AdTypeActivateResponseMessage AdTypeActivate(AdTypeActivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.AdTypeActivate", request);
                return Channel.Service.AdTypeActivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.AdTypeActivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.AdTypeActivate", request);
            }
        }

        /// <summary>
        /// AdTypeDeactivate takes the ids in AdTypesToDeactivate instead. Apart from that field and
        /// the name string it is the same wrapper, so activating and deactivating are separate
        /// service calls with separate notifications.
        /// </summary>
        public AdTypeDeactivateResponseMessage AdTypeDeactivate(AdTypeDeactivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.AdTypeDeactivate", request);
                return Channel.Service.AdTypeDeactivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.AdTypeDeactivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.AdTypeDeactivate", request);
            }
        }

        /// <summary>
        /// The class declares no fields, so nothing passes from one call to the next through this
        /// class itself.
        /// </summary>
        public InitAdZoneManagementBulkActionModelResponseMessage InitAdZoneManagementBulkActionModel(InitAdZoneManagementBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.InitAdZoneManagementBulkActionModel", request);
                return Channel.Service.InitAdZoneManagementBulkActionModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.InitAdZoneManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.InitAdZoneManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// AdZoneActivate sends the zone ids in AdZonesToActivate. The
        /// AdZoneActivateResponseMessage it returns declares no members of its own.
        /// </summary>
        public AdZoneActivateResponseMessage AdZoneActivate(AdZoneActivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.AdZoneActivate", request);
                return Channel.Service.AdZoneActivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.AdZoneActivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.AdZoneActivate", request);
            }
        }

        /// <summary>
        /// AdZoneDeactivate sends the ids in AdZonesToDeactivate. An empty or null list is passed
        /// on unchecked, because the client validates nothing.
        /// </summary>
        public AdZoneDeactivateResponseMessage AdZoneDeactivate(AdZoneDeactivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.AdZoneDeactivate", request);
                return Channel.Service.AdZoneDeactivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.AdZoneDeactivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.AdZoneDeactivate", request);
            }
        }

        /// <summary>
        /// Because the rethrow happens inside catch, AfterRequest runs after OnError and before the
        /// exception reaches the caller.
        /// </summary>
        public InitSmartyTipManagementBulkActionModelResponseMessage InitSmartyTipManagementBulkActionModel(InitSmartyTipManagementBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.InitSmartyTipManagementBulkActionModel", request);
                return Channel.Service.InitSmartyTipManagementBulkActionModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.InitSmartyTipManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.InitSmartyTipManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// SmartyTipActivate forwards the request unchanged and returns the service's response. A
        /// failure is reported once through OnError and then rethrown.
        /// </summary>
        public SmartyTipActivateResponseMessage SmartyTipActivate(SmartyTipActivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.SmartyTipActivate", request);
                return Channel.Service.SmartyTipActivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.SmartyTipActivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.SmartyTipActivate", request);
            }
        }

        /// <summary>
        /// A caller that activates and then deactivates the same tips makes two independent calls,
        /// and the client neither orders nor merges them.
        /// </summary>
        public SmartyTipDeactivateResponseMessage SmartyTipDeactivate(SmartyTipDeactivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.SmartyTipDeactivate", request);
                return Channel.Service.SmartyTipDeactivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.SmartyTipDeactivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.SmartyTipDeactivate", request);
            }
        }

        /// <summary>
        /// Only Channel.Service produces the returned response. Nothing BeforeRequest or
        /// AfterRequest might return is used, so they cannot substitute another object for the one
        /// the caller receives.
        /// </summary>
        public InitAdCampaignManagementModelResponseMessage InitAdCampaignManagementModel(InitAdCampaignManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.InitAdCampaignManagementModel", request);
                return Channel.Service.InitAdCampaignManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.InitAdCampaignManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.InitAdCampaignManagementModel", request);
            }
        }

        /// <summary>
        /// If AfterRequest throws on an otherwise successful call, the computed response is
        /// discarded and the caller receives that exception instead.
        /// </summary>
        public AdCampaignIndexedSearchResponseMessage AdCampaignIndexedSearch(AdCampaignIndexedSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.AdCampaignIndexedSearch", request);
                return Channel.Service.AdCampaignIndexedSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.AdCampaignIndexedSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.AdCampaignIndexedSearch", request);
            }
        }

        /// <summary>
        /// If both the service and AfterRequest throw, the caller sees only the AfterRequest
        /// exception, because an exception leaving finally replaces the one being rethrown.
        /// </summary>
        public InitAdCampaignManagementBulkActionModelResponseMessage InitAdCampaignManagementBulkActionModel(InitAdCampaignManagementBulkActionModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.InitAdCampaignManagementBulkActionModel", request);
                return Channel.Service.InitAdCampaignManagementBulkActionModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.InitAdCampaignManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.InitAdCampaignManagementBulkActionModel", request);
            }
        }

        /// <summary>
        /// The service is reached only after BeforeRequest returns normally. If BeforeRequest
        /// throws, the campaign call is never made, though OnError and AfterRequest still fire.
        /// </summary>
        public AdCampaignActivateResponseMessage AdCampaignActivate(AdCampaignActivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.AdCampaignActivate", request);
                return Channel.Service.AdCampaignActivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.AdCampaignActivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.AdCampaignActivate", request);
            }
        }

        /// <summary>
        /// AdCampaignDeactivate mirrors AdCampaignActivate, differing only in the name string and
        /// the message types.
        /// </summary>
        public AdCampaignDeactivateResponseMessage AdCampaignDeactivate(AdCampaignDeactivateRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Advertising.AdCampaignDeactivate", request);
                return Channel.Service.AdCampaignDeactivate(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Advertising.AdCampaignDeactivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Advertising.AdCampaignDeactivate", request);
            }
        }
    }
}
