// Stand-in for the maker's framework: the client of the framework fenlalioreceiver service.
namespace Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IFenlalioreceiverService"/>; the endpoint comes from the configuration.</summary>
    public class FenlalioreceiverServiceClient : ServiceClientBase<IFenlalioreceiverService>, IFenlalioreceiverService
    {
        public FenlalioreceiverServiceClient()
        {
        }
    }
}
