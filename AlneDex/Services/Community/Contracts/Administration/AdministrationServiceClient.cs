// Stand-in for the product's community administration service client (endpoint from the configuration).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Client of the administration service contract: it derives from ServiceClientBase over
    /// IAdministrationService and also implements that interface itself, so an instance can be
    /// passed to code that expects the contract. Every method here wraps one call on
    /// Channel.Service in the same three hooks of Channel: BeforeRequest before the call, OnError
    /// when it throws, and AfterRequest in a finally block, each given the operation's name and the
    /// request object as received. A member added to the interface needs a member here in the same
    /// shape, or the class no longer compiles as its implementation.
    /// </summary>
    public class AdministrationServiceClient : ServiceClientBase<IAdministrationService>, IAdministrationService
    {
        /// <summary>
        /// The constructor adds nothing: construction is left to the parameterless constructor of
        /// ServiceClientBase, which C# runs before this empty body.
        /// </summary>
        public AdministrationServiceClient()
        {
        }

        /// <summary>
        /// The pattern that every operation below repeats. On success the calls go BeforeRequest,
        /// the service call, AfterRequest, and the service's response object reaches the caller as
        /// returned. On failure they go BeforeRequest, the service call, OnError, AfterRequest, and
        /// the original exception reaches the caller.
        /// </summary>
        public SendSystemNotificationResponseMessage SendSystemNotification(SendSystemNotificationRequestMessage request)
        {
            // Called before the try, so if BeforeRequest itself throws, the service is never
            // reached and neither OnError nor AfterRequest runs for this call.
            Channel.BeforeRequest("SendSystemNotification", request);
            try
            {
                // The response is computed first; the finally block then runs before control
                // leaves the method, so AfterRequest is called after the service has answered but
                // before the caller gets the answer.
                return Channel.Service.SendSystemNotification(request);
            }
            catch (Exception e)
            {
                // The catch takes every exception type, whether raised by the channel or by the
                // service, and reports it with the same name and request the other two hooks
                // receive.
                Channel.OnError("SendSystemNotification", request, e);
                // A bare throw rethrows the caught exception with its original stack trace, so
                // OnError only observes the failure: the caller still gets the service's
                // exception, not a new one.
                throw;
            }
            finally
            {
                // Runs on both paths, after OnError when there was a failure, so every call that
                // got past BeforeRequest is matched by exactly one AfterRequest.
                Channel.AfterRequest("SendSystemNotification", request);
            }
        }

        /// <summary>
        /// The operation name passed to all three hooks is the literal "InitScopeDisplayModel", the
        /// same as the method name; a rename must change all three literals together, or the hooks
        /// see different names for the same call.
        /// </summary>
        public InitScopeDisplayModelResponseMessage InitScopeDisplayModel(InitScopeDisplayModelRequestMessage request)
        {
            Channel.BeforeRequest("InitScopeDisplayModel", request);
            try
            {
                return Channel.Service.InitScopeDisplayModel(request);
            }
            catch (Exception e)
            {
                Channel.OnError("InitScopeDisplayModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("InitScopeDisplayModel", request);
            }
        }

        /// <summary>
        /// The request goes to the hooks and to the service as the same reference; nothing here
        /// checks it for null, so a null request is handed on to BeforeRequest as it is.
        /// </summary>
        public CUDScopeCriteriaResponseMessage CUDScopeCriteria(CUDScopeCriteriaRequestMessage request)
        {
            Channel.BeforeRequest("CUDScopeCriteria", request);
            try
            {
                return Channel.Service.CUDScopeCriteria(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CUDScopeCriteria", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CUDScopeCriteria", request);
            }
        }

        /// <summary>
        /// No retry and no fallback: a failing call reaches the caller after exactly one OnError
        /// and one AfterRequest.
        /// </summary>
        public InitSkinLogoUploaderModelResponseMessage InitSkinLogoUploaderModel(InitSkinLogoUploaderModelRequestMessage request)
        {
            Channel.BeforeRequest("InitSkinLogoUploaderModel", request);
            try
            {
                return Channel.Service.InitSkinLogoUploaderModel(request);
            }
            catch (Exception e)
            {
                Channel.OnError("InitSkinLogoUploaderModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("InitSkinLogoUploaderModel", request);
            }
        }

        /// <summary>
        /// The response is passed through untouched; this client does not inspect it, so an error
        /// that the service reports inside its response, rather than by throwing, reaches the
        /// caller without OnError being called.
        /// </summary>
        public InitSkinEditionContentItemModelResponseMessage InitSkinEditionContentItemModel(InitSkinEditionContentItemModelRequestMessage request)
        {
            Channel.BeforeRequest("InitSkinEditionContentItemModel", request);
            try
            {
                return Channel.Service.InitSkinEditionContentItemModel(request);
            }
            catch (Exception e)
            {
                Channel.OnError("InitSkinEditionContentItemModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("InitSkinEditionContentItemModel", request);
            }
        }

        /// <summary>
        /// Only the name literal and the request and response types set this method apart from its
        /// neighbours; the hook order is the shared one.
        /// </summary>
        public InitSkinEditionModelResponseMessage InitSkinEditionModel(InitSkinEditionModelRequestMessage request)
        {
            Channel.BeforeRequest("InitSkinEditionModel", request);
            try
            {
                return Channel.Service.InitSkinEditionModel(request);
            }
            catch (Exception e)
            {
                Channel.OnError("InitSkinEditionModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("InitSkinEditionModel", request);
            }
        }

        /// <summary>
        /// The string "SystemNotificationRecipientGetById" is how the hooks tell this operation
        /// apart from the others, since they all receive the request through the same parameter.
        /// </summary>
        public SystemNotificationRecipientGetByIdResponseMessage SystemNotificationRecipientGetById(SystemNotificationRecipientGetByIdRequestMessage request)
        {
            Channel.BeforeRequest("SystemNotificationRecipientGetById", request);
            try
            {
                return Channel.Service.SystemNotificationRecipientGetById(request);
            }
            catch (Exception e)
            {
                Channel.OnError("SystemNotificationRecipientGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("SystemNotificationRecipientGetById", request);
            }
        }

        /// <summary>
        /// An exception thrown by AfterRequest from the finally block replaces whatever was
        /// pending: a successful response is then lost, and so is an exception the service call
        /// raised.
        /// </summary>
        public CUDSystemNotificationRecipientResponseMessage CUDSystemNotificationRecipient(CUDSystemNotificationRecipientRequestMessage request)
        {
            Channel.BeforeRequest("CUDSystemNotificationRecipient", request);
            try
            {
                return Channel.Service.CUDSystemNotificationRecipient(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CUDSystemNotificationRecipient", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CUDSystemNotificationRecipient", request);
            }
        }

        /// <summary>
        /// If OnError itself throws, its exception leaves the catch before the rethrow,
        /// AfterRequest still runs, and the caller gets OnError's exception instead of the
        /// service's.
        /// </summary>
        public GetMarketByNameSearchResponseMessage GetMarketByNameSearch(GetMarketByNameSearchRequestMessage request)
        {
            Channel.BeforeRequest("GetMarketByNameSearch", request);
            try
            {
                return Channel.Service.GetMarketByNameSearch(request);
            }
            catch (Exception e)
            {
                Channel.OnError("GetMarketByNameSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("GetMarketByNameSearch", request);
            }
        }

        /// <summary>
        /// The result comes back in the form the service returns, with no paging, sorting or
        /// filtering added on this side.
        /// </summary>
        public GetPortalByNameSearchResponseMessage GetPortalByNameSearch(GetPortalByNameSearchRequestMessage request)
        {
            Channel.BeforeRequest("GetPortalByNameSearch", request);
            try
            {
                return Channel.Service.GetPortalByNameSearch(request);
            }
            catch (Exception e)
            {
                Channel.OnError("GetPortalByNameSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("GetPortalByNameSearch", request);
            }
        }

        /// <summary>
        /// Same wrapper, named "HasAssociatedSkins" in all three hooks.
        /// </summary>
        public HasAssociatedSkinsResponseMessage HasAssociatedSkins(HasAssociatedSkinsRequestMessage request)
        {
            Channel.BeforeRequest("HasAssociatedSkins", request);
            try
            {
                return Channel.Service.HasAssociatedSkins(request);
            }
            catch (Exception e)
            {
                Channel.OnError("HasAssociatedSkins", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("HasAssociatedSkins", request);
            }
        }

        /// <summary>
        /// Between BeforeRequest and AfterRequest there is exactly one call on Channel.Service, so
        /// a hook that counts or times calls sees one service call per method call.
        /// </summary>
        public SkinSaveResponseMessage SkinSave(SkinSaveRequestMessage request)
        {
            Channel.BeforeRequest("SkinSave", request);
            try
            {
                return Channel.Service.SkinSave(request);
            }
            catch (Exception e)
            {
                Channel.OnError("SkinSave", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("SkinSave", request);
            }
        }

        /// <summary>
        /// Channel is read anew for each hook and for the service call; nothing in this class keeps
        /// it in a local between the reads.
        /// </summary>
        public PortalGetByCodeResponseMessage PortalGetByCode(PortalGetByCodeRequestMessage request)
        {
            Channel.BeforeRequest("PortalGetByCode", request);
            try
            {
                return Channel.Service.PortalGetByCode(request);
            }
            catch (Exception e)
            {
                Channel.OnError("PortalGetByCode", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("PortalGetByCode", request);
            }
        }

        /// <summary>
        /// Same order of hooks, with the request passed unchanged from caller to service.
        /// </summary>
        public PortalLookupSearchResponseMessage PortalLookupSearch(PortalLookupSearchRequestMessage request)
        {
            Channel.BeforeRequest("PortalLookupSearch", request);
            try
            {
                return Channel.Service.PortalLookupSearch(request);
            }
            catch (Exception e)
            {
                Channel.OnError("PortalLookupSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("PortalLookupSearch", request);
            }
        }

        /// <summary>
        /// Same wrapper; the response object returned is the one the service gave, not a copy made
        /// here.
        /// </summary>
        public InitPortalLookupModelResponseMessage InitPortalLookupModel(InitPortalLookupModelRequestMessage request)
        {
            Channel.BeforeRequest("InitPortalLookupModel", request);
            try
            {
                return Channel.Service.InitPortalLookupModel(request);
            }
            catch (Exception e)
            {
                Channel.OnError("InitPortalLookupModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("InitPortalLookupModel", request);
            }
        }

        /// <summary>
        /// Same wrapper, named "PortalSearch" in its hooks.
        /// </summary>
        public PortalSearchResponseMessage PortalSearch(PortalSearchRequestMessage request)
        {
            Channel.BeforeRequest("PortalSearch", request);
            try
            {
                return Channel.Service.PortalSearch(request);
            }
            catch (Exception e)
            {
                Channel.OnError("PortalSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("PortalSearch", request);
            }
        }

        /// <summary>
        /// Same wrapper: whatever the request asks the service to change, this client adds no
        /// transaction or rollback around it, and a failure is only reported to OnError and
        /// rethrown.
        /// </summary>
        public CUDMarketResponseMessage CUDMarket(CUDMarketRequestMessage request)
        {
            Channel.BeforeRequest("CUDMarket", request);
            try
            {
                return Channel.Service.CUDMarket(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CUDMarket", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CUDMarket", request);
            }
        }

        /// <summary>
        /// Same shape as CUDMarket, with its own name literal in the three hooks.
        /// </summary>
        public CUDMarketplaceConfigurationResponseMessage CUDMarketplaceConfiguration(CUDMarketplaceConfigurationRequestMessage request)
        {
            Channel.BeforeRequest("CUDMarketplaceConfiguration", request);
            try
            {
                return Channel.Service.CUDMarketplaceConfiguration(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CUDMarketplaceConfiguration", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CUDMarketplaceConfiguration", request);
            }
        }

        /// <summary>
        /// Same wrapper, named "CUDSkinMenu".
        /// </summary>
        public CUDSkinMenuResponseMessage CUDSkinMenu(CUDSkinMenuRequestMessage request)
        {
            Channel.BeforeRequest("CUDSkinMenu", request);
            try
            {
                return Channel.Service.CUDSkinMenu(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CUDSkinMenu", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CUDSkinMenu", request);
            }
        }

        /// <summary>
        /// Same wrapper, named "CUDTermsOfUseVersion"; the request reaches the service as the
        /// caller built it.
        /// </summary>
        public CUDTermsOfUseVersionResponseMessage CUDTermsOfUseVersion(CUDTermsOfUseVersionRequestMessage request)
        {
            Channel.BeforeRequest("CUDTermsOfUseVersion", request);
            try
            {
                return Channel.Service.CUDTermsOfUseVersion(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CUDTermsOfUseVersion", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CUDTermsOfUseVersion", request);
            }
        }

        /// <summary>
        /// The longest operation name of the client is spelled out in full in three places; all
        /// three must stay identical for the hooks to pair the calls.
        /// </summary>
        public TermsOfUseVersionGetActiveVersionByTargetAndUniqueIdentifierResponseMessage TermsOfUseVersionGetActiveVersionByTargetAndUniqueIdentifier(TermsOfUseVersionGetActiveVersionByTargetAndUniqueIdentifierRequestMessage request)
        {
            Channel.BeforeRequest("TermsOfUseVersionGetActiveVersionByTargetAndUniqueIdentifier", request);
            try
            {
                return Channel.Service.TermsOfUseVersionGetActiveVersionByTargetAndUniqueIdentifier(request);
            }
            catch (Exception e)
            {
                Channel.OnError("TermsOfUseVersionGetActiveVersionByTargetAndUniqueIdentifier", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("TermsOfUseVersionGetActiveVersionByTargetAndUniqueIdentifier", request);
            }
        }

        /// <summary>
        /// Same wrapper; a lookup that finds nothing is answered by the service's response, not by
        /// anything decided here.
        /// </summary>
        public MarketGetByIdResponseMessage MarketGetById(MarketGetByIdRequestMessage request)
        {
            Channel.BeforeRequest("MarketGetById", request);
            try
            {
                return Channel.Service.MarketGetById(request);
            }
            catch (Exception e)
            {
                Channel.OnError("MarketGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("MarketGetById", request);
            }
        }

        /// <summary>
        /// Same wrapper, named "MarketplaceConfigurationGetById".
        /// </summary>
        public MarketplaceConfigurationGetByIdResponseMessage MarketplaceConfigurationGetById(MarketplaceConfigurationGetByIdRequestMessage request)
        {
            Channel.BeforeRequest("MarketplaceConfigurationGetById", request);
            try
            {
                return Channel.Service.MarketplaceConfigurationGetById(request);
            }
            catch (Exception e)
            {
                Channel.OnError("MarketplaceConfigurationGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("MarketplaceConfigurationGetById", request);
            }
        }

        /// <summary>
        /// Same wrapper, named "TermsOfUseVersionGetById".
        /// </summary>
        public TermsOfUseVersionGetByIdResponseMessage TermsOfUseVersionGetById(TermsOfUseVersionGetByIdRequestMessage request)
        {
            Channel.BeforeRequest("TermsOfUseVersionGetById", request);
            try
            {
                return Channel.Service.TermsOfUseVersionGetById(request);
            }
            catch (Exception e)
            {
                Channel.OnError("TermsOfUseVersionGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("TermsOfUseVersionGetById", request);
            }
        }

        /// <summary>
        /// Same wrapper, named "CUDSkin"; exceptions keep their stack trace through the rethrow.
        /// </summary>
        public CUDSkinResponseMessage CUDSkin(CUDSkinRequestMessage request)
        {
            Channel.BeforeRequest("CUDSkin", request);
            try
            {
                return Channel.Service.CUDSkin(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CUDSkin", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CUDSkin", request);
            }
        }

        /// <summary>
        /// Same wrapper, named "CUDPortal".
        /// </summary>
        public CUDPortalResponseMessage CUDPortal(CUDPortalRequestMessage request)
        {
            Channel.BeforeRequest("CUDPortal", request);
            try
            {
                return Channel.Service.CUDPortal(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CUDPortal", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CUDPortal", request);
            }
        }

        /// <summary>
        /// Same wrapper; the model comes back in the service's response as returned.
        /// </summary>
        public InitMarketSearchViewModelResponseMessage InitMarketSearchViewModel(InitMarketSearchViewModelRequestMessage request)
        {
            Channel.BeforeRequest("InitMarketSearchViewModel", request);
            try
            {
                return Channel.Service.InitMarketSearchViewModel(request);
            }
            catch (Exception e)
            {
                Channel.OnError("InitMarketSearchViewModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("InitMarketSearchViewModel", request);
            }
        }

        /// <summary>
        /// Same wrapper, named "MarketSearchQuery", a name distinct from that of MarketSearch
        /// further on.
        /// </summary>
        public MarketSearchQueryResponseMessage MarketSearchQuery(MarketSearchQueryRequestMessage request)
        {
            Channel.BeforeRequest("MarketSearchQuery", request);
            try
            {
                return Channel.Service.MarketSearchQuery(request);
            }
            catch (Exception e)
            {
                Channel.OnError("MarketSearchQuery", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("MarketSearchQuery", request);
            }
        }

        /// <summary>
        /// Same wrapper, named "MarketGetActiveMarkets".
        /// </summary>
        public MarketGetActiveMarketsResponseMessage MarketGetActiveMarkets(MarketGetActiveMarketsRequestMessage request)
        {
            Channel.BeforeRequest("MarketGetActiveMarkets", request);
            try
            {
                return Channel.Service.MarketGetActiveMarkets(request);
            }
            catch (Exception e)
            {
                Channel.OnError("MarketGetActiveMarkets", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("MarketGetActiveMarkets", request);
            }
        }

        /// <summary>
        /// Same wrapper, named "InitTermsOfUseVersionDisplayModel".
        /// </summary>
        public InitTermsOfUseVersionDisplayModelResponseMessage InitTermsOfUseVersionDisplayModel(InitTermsOfUseVersionDisplayModelRequestMessage request)
        {
            Channel.BeforeRequest("InitTermsOfUseVersionDisplayModel", request);
            try
            {
                return Channel.Service.InitTermsOfUseVersionDisplayModel(request);
            }
            catch (Exception e)
            {
                Channel.OnError("InitTermsOfUseVersionDisplayModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("InitTermsOfUseVersionDisplayModel", request);
            }
        }

        /// <summary>
        /// Same wrapper, named "InitTermsOfUseDisplayModel".
        /// </summary>
        public InitTermsOfUseDisplayModelResponseMessage InitTermsOfUseDisplayModel(InitTermsOfUseDisplayModelRequestMessage request)
        {
            Channel.BeforeRequest("InitTermsOfUseDisplayModel", request);
            try
            {
                return Channel.Service.InitTermsOfUseDisplayModel(request);
            }
            catch (Exception e)
            {
                Channel.OnError("InitTermsOfUseDisplayModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("InitTermsOfUseDisplayModel", request);
            }
        }

        /// <summary>
        /// Same wrapper, named "CUDTermsOfUseLog"; AfterRequest runs whether the service call
        /// succeeds or fails.
        /// </summary>
        public CUDTermsOfUseLogResponseMessage CUDTermsOfUseLog(CUDTermsOfUseLogRequestMessage request)
        {
            Channel.BeforeRequest("CUDTermsOfUseLog", request);
            try
            {
                return Channel.Service.CUDTermsOfUseLog(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CUDTermsOfUseLog", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CUDTermsOfUseLog", request);
            }
        }

        /// <summary>
        /// Same wrapper, named "CUDSkinContacts".
        /// </summary>
        public CUDSkinContactsResponseMessage CUDSkinContacts(CUDSkinContactsRequestMessage request)
        {
            Channel.BeforeRequest("CUDSkinContacts", request);
            try
            {
                return Channel.Service.CUDSkinContacts(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CUDSkinContacts", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CUDSkinContacts", request);
            }
        }

        /// <summary>
        /// Same wrapper, named "InitTermsOfUseManagementModel".
        /// </summary>
        public InitTermsOfUseManagementModelResponseMessage InitTermsOfUseManagementModel(InitTermsOfUseManagementModelRequestMessage request)
        {
            Channel.BeforeRequest("InitTermsOfUseManagementModel", request);
            try
            {
                return Channel.Service.InitTermsOfUseManagementModel(request);
            }
            catch (Exception e)
            {
                Channel.OnError("InitTermsOfUseManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("InitTermsOfUseManagementModel", request);
            }
        }

        /// <summary>
        /// Same wrapper, named "TermsOfUseSearch".
        /// </summary>
        public TermsOfUseSearchResponseMessage TermsOfUseSearch(TermsOfUseSearchRequestMessage request)
        {
            Channel.BeforeRequest("TermsOfUseSearch", request);
            try
            {
                return Channel.Service.TermsOfUseSearch(request);
            }
            catch (Exception e)
            {
                Channel.OnError("TermsOfUseSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("TermsOfUseSearch", request);
            }
        }

        /// <summary>
        /// Same wrapper, named "InitScopeManagementModel".
        /// </summary>
        public InitScopeManagementModelResponseMessage InitScopeManagementModel(InitScopeManagementModelRequestMessage request)
        {
            Channel.BeforeRequest("InitScopeManagementModel", request);
            try
            {
                return Channel.Service.InitScopeManagementModel(request);
            }
            catch (Exception e)
            {
                Channel.OnError("InitScopeManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("InitScopeManagementModel", request);
            }
        }

        /// <summary>
        /// Same wrapper, named "HorizontalLanguageSearch"; the answer is the service's response as
        /// returned.
        /// </summary>
        public HorizontalLanguageSearchResponseMessage HorizontalLanguageSearch(HorizontalLanguageSearchRequestMessage request)
        {
            Channel.BeforeRequest("HorizontalLanguageSearch", request);
            try
            {
                return Channel.Service.HorizontalLanguageSearch(request);
            }
            catch (Exception e)
            {
                Channel.OnError("HorizontalLanguageSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("HorizontalLanguageSearch", request);
            }
        }

        /// <summary>
        /// Same wrapper, named "InitScopeEditModel".
        /// </summary>
        public InitScopeEditModelResponseMessage InitScopeEditModel(InitScopeEditModelRequestMessage request)
        {
            Channel.BeforeRequest("InitScopeEditModel", request);
            try
            {
                return Channel.Service.InitScopeEditModel(request);
            }
            catch (Exception e)
            {
                Channel.OnError("InitScopeEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("InitScopeEditModel", request);
            }
        }

        /// <summary>
        /// Same wrapper, named "CUDTermsOfUse"; a failure is reported once to OnError and then
        /// reaches the caller.
        /// </summary>
        public CUDTermsOfUseResponseMessage CUDTermsOfUse(CUDTermsOfUseRequestMessage request)
        {
            Channel.BeforeRequest("CUDTermsOfUse", request);
            try
            {
                return Channel.Service.CUDTermsOfUse(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CUDTermsOfUse", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CUDTermsOfUse", request);
            }
        }

        /// <summary>
        /// Same wrapper, named "TermsOfUseGetById".
        /// </summary>
        public TermsOfUseGetByIdResponseMessage TermsOfUseGetById(TermsOfUseGetByIdRequestMessage request)
        {
            Channel.BeforeRequest("TermsOfUseGetById", request);
            try
            {
                return Channel.Service.TermsOfUseGetById(request);
            }
            catch (Exception e)
            {
                Channel.OnError("TermsOfUseGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("TermsOfUseGetById", request);
            }
        }

        /// <summary>
        /// Same wrapper; the answer is read by the caller from the service's response, not worked
        /// out on this side.
        /// </summary>
        public TermsOfUseExistsResponseMessage TermsOfUseExists(TermsOfUseExistsRequestMessage request)
        {
            Channel.BeforeRequest("TermsOfUseExists", request);
            try
            {
                return Channel.Service.TermsOfUseExists(request);
            }
            catch (Exception e)
            {
                Channel.OnError("TermsOfUseExists", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("TermsOfUseExists", request);
            }
        }

        /// <summary>
        /// Same wrapper, named "InitTermsOfUseEditModel".
        /// </summary>
        public InitTermsOfUseEditModelResponseMessage InitTermsOfUseEditModel(InitTermsOfUseEditModelRequestMessage request)
        {
            Channel.BeforeRequest("InitTermsOfUseEditModel", request);
            try
            {
                return Channel.Service.InitTermsOfUseEditModel(request);
            }
            catch (Exception e)
            {
                Channel.OnError("InitTermsOfUseEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("InitTermsOfUseEditModel", request);
            }
        }

        /// <summary>
        /// Same wrapper, named "TermsOfUsePublishVersion".
        /// </summary>
        public TermsOfUsePublishVersionResponseMessage TermsOfUsePublishVersion(TermsOfUsePublishVersionRequestMessage request)
        {
            Channel.BeforeRequest("TermsOfUsePublishVersion", request);
            try
            {
                return Channel.Service.TermsOfUsePublishVersion(request);
            }
            catch (Exception e)
            {
                Channel.OnError("TermsOfUsePublishVersion", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("TermsOfUsePublishVersion", request);
            }
        }

        /// <summary>
        /// Same wrapper, named "TermsOfUseGetAll"; the full result is returned in one response,
        /// with nothing split up here.
        /// </summary>
        public TermsOfUseGetAllResponseMessage TermsOfUseGetAll(TermsOfUseGetAllRequestMessage request)
        {
            Channel.BeforeRequest("TermsOfUseGetAll", request);
            try
            {
                return Channel.Service.TermsOfUseGetAll(request);
            }
            catch (Exception e)
            {
                Channel.OnError("TermsOfUseGetAll", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("TermsOfUseGetAll", request);
            }
        }

        /// <summary>
        /// Same wrapper, named "ValidateTermsOfUse"; the outcome travels back in the response
        /// object.
        /// </summary>
        public ValidateTermsOfUseResponseMessage ValidateTermsOfUse(ValidateTermsOfUseRequestMessage request)
        {
            Channel.BeforeRequest("ValidateTermsOfUse", request);
            try
            {
                return Channel.Service.ValidateTermsOfUse(request);
            }
            catch (Exception e)
            {
                Channel.OnError("ValidateTermsOfUse", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("ValidateTermsOfUse", request);
            }
        }
        /// <summary>
        /// Same wrapper, named "InitTermsOfUseVersionEditModel".
        /// </summary>
        public InitTermsOfUseVersionEditModelResponseMessage InitTermsOfUseVersionEditModel(InitTermsOfUseVersionEditModelRequestMessage request)
        {
            Channel.BeforeRequest("InitTermsOfUseVersionEditModel", request);
            try
            {
                return Channel.Service.InitTermsOfUseVersionEditModel(request);
            }
            catch (Exception e)
            {
                Channel.OnError("InitTermsOfUseVersionEditModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("InitTermsOfUseVersionEditModel", request);
            }
        }

        /// <summary>
        /// Differs from its neighbours in two ways: its hooks get the name
        /// "Community.Administration.MarketSearch", with the prefix, rather than the bare method
        /// name, and its BeforeRequest sits inside the try.
        /// </summary>
        public MarketSearchResponseMessage MarketSearch(MarketSearchRequestMessage request)
        {
            try
            {
                // Because this call is inside the try, an exception from BeforeRequest is also
                // passed to OnError and followed by AfterRequest, so here AfterRequest can run for
                // a call whose BeforeRequest failed.
                Channel.BeforeRequest("Community.Administration.MarketSearch", request);
                return Channel.Service.MarketSearch(request);
            }
            catch (System.Exception e)
            {
                // The catch names System.Exception in full; it takes the same exceptions as the
                // other methods' catches.
                Channel.OnError("Community.Administration.MarketSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Administration.MarketSearch", request);
            }
        }

        /// <summary>
        /// Same wrapper, named "CUDSkinFooter", with BeforeRequest again outside the try.
        /// </summary>
        public CUDSkinFooterResponseMessage CUDSkinFooter(CUDSkinFooterRequestMessage request)
        {
            Channel.BeforeRequest("CUDSkinFooter", request);
            try
            {
                return Channel.Service.CUDSkinFooter(request);
            }
            catch (Exception e)
            {
                Channel.OnError("CUDSkinFooter", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("CUDSkinFooter", request);
            }
        }

        /// <summary>
        /// Same wrapper, named "InitSkinManagementModel".
        /// </summary>
        public InitSkinManagementModelResponseMessage InitSkinManagementModel(InitSkinManagementModelRequestMessage request)
        {
            Channel.BeforeRequest("InitSkinManagementModel", request);
            try
            {
                return Channel.Service.InitSkinManagementModel(request);
            }
            catch (Exception e)
            {
                Channel.OnError("InitSkinManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("InitSkinManagementModel", request);
            }
        }

        /// <summary>
        /// Same wrapper, named "SkinSearch".
        /// </summary>
        public SkinSearchResponseMessage SkinSearch(SkinSearchRequestMessage request)
        {
            Channel.BeforeRequest("SkinSearch", request);
            try
            {
                return Channel.Service.SkinSearch(request);
            }
            catch (Exception e)
            {
                Channel.OnError("SkinSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("SkinSearch", request);
            }
        }

        /// <summary>
        /// Returns the common ResponseMessageDataContract, as the interface declares, rather than a
        /// response type of its own; the wrapper around the call is the same.
        /// </summary>
        public ResponseMessageDataContract SkinActivate(SkinActivateRequestMessage request)
        {
            Channel.BeforeRequest("SkinActivate", request);
            try
            {
                return Channel.Service.SkinActivate(request);
            }
            catch (Exception e)
            {
                Channel.OnError("SkinActivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("SkinActivate", request);
            }
        }

        /// <summary>
        /// Same shape as SkinActivate, also returning the common ResponseMessageDataContract, under
        /// the name "SkinDeactivate".
        /// </summary>
        public ResponseMessageDataContract SkinDeactivate(SkinDeactivateRequestMessage request)
        {
            Channel.BeforeRequest("SkinDeactivate", request);
            try
            {
                return Channel.Service.SkinDeactivate(request);
            }
            catch (Exception e)
            {
                Channel.OnError("SkinDeactivate", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("SkinDeactivate", request);
            }
        }

        /// <summary>
        /// Same wrapper, named "InitSkinManagementBulkActionModel".
        /// </summary>
        public InitSkinManagementBulkActionModelResponseMessage InitSkinManagementBulkActionModel(InitSkinManagementBulkActionModelRequestMessage request)
        {
            Channel.BeforeRequest("InitSkinManagementBulkActionModel", request);
            try
            {
                return Channel.Service.InitSkinManagementBulkActionModel(request);
            }
            catch (Exception e)
            {
                Channel.OnError("InitSkinManagementBulkActionModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("InitSkinManagementBulkActionModel", request);
            }
        }
    }
}
