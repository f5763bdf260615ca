// Stand-in for the product's own code: the generated base of the Marketplace operations service's client (OperationsServiceClientGenerated),
// which no part ships; part 024's buyer dossier creation calls its operation read and support search through it.
namespace AlneDex.Services.Marketplace.Contracts.Operations
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The channel to <see cref="IOperationsService"/> (endpoint from the configuration) and the operations that generated code calls through this type.</summary>
    public abstract class OperationsServiceClientGenerated : ServiceClientBase<IOperationsService>
    {
        public OperationGetByIdResponseMessage OperationGetById(OperationGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.Operations.OperationGetById", request);
                return Channel.Service.OperationGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.Operations.OperationGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.Operations.OperationGetById", request);
            }
        }

        public OperationSupportSearchResponseMessage OperationSupportSearch(OperationSupportSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.Operations.OperationSupportSearch", request);
                return Channel.Service.OperationSupportSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.Operations.OperationSupportSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.Operations.OperationSupportSearch", request);
            }
        }
    }
}
