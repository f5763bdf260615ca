// Stand-in for the product's own code: the client of the Marketplace fenlalioreceiver service.
namespace AlneDex.Services.Marketplace.Contracts.Fenlalioreceiver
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
