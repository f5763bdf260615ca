// Stand-in for the product's own code: the client of the Marketplace guaranting service.
namespace AlneDex.Services.Marketplace.Contracts.Guaranting
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IGuarantingService"/>; the endpoint comes from the configuration.</summary>
    public class GuarantingServiceClient : ServiceClientBase<IGuarantingService>, IGuarantingService
    {
        public GuarantingServiceClient()
        {
        }

        /// <summary>
        /// Wraps the service call in the channel's BeforeRequest, OnError and AfterRequest hooks,
        /// each given the same operation name and request; keep the three names equal if this one
        /// changes.
        /// </summary>
        public PaymentMapSearchResponseMessage PaymentMapSearch(PaymentMapSearchRequestMessage request)
        {
            try
            {
                // This runs inside the try, so an exception thrown here also goes to OnError and
                // AfterRequest.
                Channel.BeforeRequest("Marketplace.Guaranting.PaymentMapSearch", request);
                return Channel.Service.PaymentMapSearch(request);
            }
            catch (System.Exception e)
            {
                // Reports the failure to the channel; the bare throw then rethrows the same
                // exception with its stack trace kept.
                Channel.OnError("Marketplace.Guaranting.PaymentMapSearch", request, e);
                throw;
            }
            finally
            {
                // In finally, so it runs after success and failure alike, and after OnError.
                Channel.AfterRequest("Marketplace.Guaranting.PaymentMapSearch", request);
            }
        }

        /// <summary>
        /// Same pattern as PaymentMapSearch, under its own operation name.
        /// </summary>
        public GuarantingContractSearchResponseMessage GuarantingContractSearch(GuarantingContractSearchRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.Guaranting.GuarantingContractSearch", request);
                return Channel.Service.GuarantingContractSearch(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.Guaranting.GuarantingContractSearch", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.Guaranting.GuarantingContractSearch", request);
            }
        }
    }
}
