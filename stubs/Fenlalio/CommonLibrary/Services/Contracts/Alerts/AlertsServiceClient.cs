// Stand-in for the maker's framework: the client of the framework alerts service.
namespace Fenlalio.CommonLibrary.Services.Contracts.Alerts
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IAlertsService"/>; the endpoint comes from the configuration.</summary>
    public class AlertsServiceClient : ServiceClientBase<IAlertsService>, IAlertsService
    {
        public AlertsServiceClient()
        {
        }
    }
}
