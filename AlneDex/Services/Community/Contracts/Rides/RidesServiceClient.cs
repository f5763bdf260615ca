// Stand-in for the product's own code: the client of the Community Rides service.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IRidesService"/>; the endpoint comes from the configuration.</summary>
    public class RidesServiceClient : ServiceClientBase<IRidesService>, IRidesService
    {
        public RidesServiceClient()
        {
        }
    }
}
