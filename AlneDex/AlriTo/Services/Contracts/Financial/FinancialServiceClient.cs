// Stand-in for the product's own code: the client of the AlriTo financial service (endpoint from the config: "AlriTo.Financial").
namespace AlneDex.AlriTo.Services.Contracts.Financial
{
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    /// <summary>
    /// Wraps each call in the BeforeRequest, OnError and AfterRequest hooks, keyed by the operation name.
    /// </summary>
    public class FinancialServiceClient : ServiceClientBase<IFinancialService>, IFinancialService
    {
        public FinancialServiceClient()
        {
        }

        public FinancialServiceClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Virtual, as all four operations are, so a subclass can replace one call; an override
        /// that does not keep this try/catch/finally shape drops the hooks for that operation only.
        /// </summary>
        public virtual InitSalesContractIntegrationModelResponseMessage InitSalesContractIntegrationModel(InitSalesContractIntegrationModelRequestMessage request)
        {
            try
            {
                // The same key string goes to all three hooks, so renaming the operation means
                // editing it in three places. BeforeRequest sits inside the try, so if it throws,
                // OnError and AfterRequest still run for this request.
                this.Channel.BeforeRequest("AlriTo.Financial.InitSalesContractIntegrationModel", request);
                // Returning from inside the try still runs the finally block, so AfterRequest
                // fires after the service answers and before the caller gets the response.
                return Channel.Service.InitSalesContractIntegrationModel(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("AlriTo.Financial.InitSalesContractIntegrationModel", request, ex);
                // A bare throw rethrows the original exception with its stack trace intact; if
                // OnError itself throws, that exception replaces the service's one.
                throw;
            }
            finally
            {
                // Runs on success and on failure alike, after OnError when the call failed; an
                // exception thrown here would replace the returned response or the pending
                // exception.
                this.Channel.AfterRequest("AlriTo.Financial.InitSalesContractIntegrationModel", request);
            }
        }

        public virtual InitSalesContractIntegrationBulkActionModelResponseMessage InitSalesContractIntegrationBulkActionModel(InitSalesContractIntegrationBulkActionModelRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("AlriTo.Financial.InitSalesContractIntegrationBulkActionModel", request);
                return Channel.Service.InitSalesContractIntegrationBulkActionModel(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("AlriTo.Financial.InitSalesContractIntegrationBulkActionModel", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("AlriTo.Financial.InitSalesContractIntegrationBulkActionModel", request);
            }
        }

        public virtual SalesContractIntegrationSearchResponseMessage SalesContractIntegrationSearch(SalesContractIntegrationSearchRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("AlriTo.Financial.SalesContractIntegrationSearch", request);
                return Channel.Service.SalesContractIntegrationSearch(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("AlriTo.Financial.SalesContractIntegrationSearch", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("AlriTo.Financial.SalesContractIntegrationSearch", request);
            }
        }

        public virtual SalesContractERPIntegrationResponseMessage SalesContractERPIntegration(SalesContractERPIntegrationRequestMessage request)
        {
            try
            {
                this.Channel.BeforeRequest("AlriTo.Financial.SalesContractERPIntegration", request);
                return Channel.Service.SalesContractERPIntegration(request);
            }
            catch (System.Exception ex)
            {
                this.Channel.OnError("AlriTo.Financial.SalesContractERPIntegration", request, ex);
                throw;
            }
            finally
            {
                this.Channel.AfterRequest("AlriTo.Financial.SalesContractERPIntegration", request);
            }
        }
    }
}
