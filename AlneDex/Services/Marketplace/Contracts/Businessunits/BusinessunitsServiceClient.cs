// Stand-in for the product's own code: the client of the Marketplace business units service.
namespace AlneDex.Services.Marketplace.Contracts.Businessunits
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IBusinessunitsService"/>; the endpoint comes from the configuration.</summary>
    public class BusinessunitsServiceClient : ServiceClientBase<IBusinessunitsService>, IBusinessunitsService
    {
        public BusinessunitsServiceClient()
        {
        }

        /// <summary>
        /// Forwards the request to the service through the channel, wrapped so that the channel's
        /// hooks see each call under the operation name
        /// "Marketplace.Businessunits.GetBusinessUnitsByName".
        /// </summary>
        public GetBusinessUnitsByNameResponseMessage GetBusinessUnitsByName(GetBusinessUnitsByNameRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.Businessunits.GetBusinessUnitsByName", request);
                return Channel.Service.GetBusinessUnitsByName(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.Businessunits.GetBusinessUnitsByName", request, e);
                // The bare throw rethrows the original exception with its stack trace, so the
                // caller still gets the failure after OnError has seen it.
                throw;
            }
            finally
            {
                // Runs whether the call returned or threw, so AfterRequest follows BeforeRequest
                // on every path, including after OnError.
                Channel.AfterRequest("Marketplace.Businessunits.GetBusinessUnitsByName", request);
            }
        }

        /// <summary>
        /// Uses the same wrapping as GetBusinessUnitsByName; keep the three operation-name strings
        /// identical so that all three hooks get the same name.
        /// </summary>
        public GetBusinessUnitsByCompanyCodeResponseMessage GetBusinessUnitsByCompanyCode(GetBusinessUnitsByCompanyCodeRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.Businessunits.GetBusinessUnitsByCompanyCode", request);
                return Channel.Service.GetBusinessUnitsByCompanyCode(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.Businessunits.GetBusinessUnitsByCompanyCode", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.Businessunits.GetBusinessUnitsByCompanyCode", request);
            }
        }
    }
}
