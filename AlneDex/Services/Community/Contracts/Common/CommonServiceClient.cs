// Stand-in for the product's own code: the client of the Community Common service.
namespace AlneDex.Services.Community.Contracts.Common
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ICommonService"/>; the endpoint comes from the configuration.</summary>
    public class CommonServiceClient : ServiceClientBase<ICommonService>, ICommonService
    {
        public CommonServiceClient()
        {
        }

        public InitHelpModelResponseMessage InitHelpModel(InitHelpModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Common.InitHelpModel", request);
                return Channel.Service.InitHelpModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Common.InitHelpModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Common.InitHelpModel", request);
            }
        }

        public InitHomeModelResponseMessage InitHomeModel(InitHomeModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Common.InitHomeModel", request);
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

        public InitCreditManagementModelResponseMessage InitCreditManagementModel(InitCreditManagementModelRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Community.Common.InitCreditManagementModel", request);
                return Channel.Service.InitCreditManagementModel(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Community.Common.InitCreditManagementModel", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Community.Common.InitCreditManagementModel", request);
            }
        }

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
                Channel.AfterRequest("Community.Common.InitAdminPODashboardModel", request);
            }
        }
    }
}
