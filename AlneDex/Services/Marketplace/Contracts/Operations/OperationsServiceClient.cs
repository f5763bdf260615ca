// Stand-in for the product's own code: the client of the Marketplace operations service.
namespace AlneDex.Services.Marketplace.Contracts.Operations
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IOperationsService"/>; the endpoint comes from the configuration (its generated base holds the channel and the operations).</summary>
    public class OperationsServiceClient : OperationsServiceClientGenerated, IOperationsService
    {
        public OperationsServiceClient()
        {
        }
    }
}
