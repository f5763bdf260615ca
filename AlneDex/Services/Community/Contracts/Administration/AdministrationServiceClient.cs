// Stand-in for the product's community administration service client (endpoint from the configuration).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using Fenlalio.CommonLibrary.SOA;

    public class AdministrationServiceClient : ServiceClientBase<IAdministrationService>, IAdministrationService
    {
        public AdministrationServiceClient()
        {
        }

        public SendSystemNotificationResponseMessage SendSystemNotification(SendSystemNotificationRequestMessage request)
        {
            Channel.BeforeRequest("SendSystemNotification", request);
            try
            {
                return Channel.Service.SendSystemNotification(request);
            }
            catch (Exception e)
            {
                Channel.OnError("SendSystemNotification", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("SendSystemNotification", request);
            }
        }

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
    }
}
