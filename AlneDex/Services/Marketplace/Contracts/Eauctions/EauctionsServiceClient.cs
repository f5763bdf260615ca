// Stand-in for the product's own code: the client of the Marketplace e-auctions service.
namespace AlneDex.Services.Marketplace.Contracts.Eauctions
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IEauctionsService"/>; the endpoint comes from the configuration.</summary>
    public class EauctionsServiceClient : ServiceClientBase<IEauctionsService>, IEauctionsService
    {
        /// <summary>
        /// Wraps the service call in the channel's three hooks, each given the same operation name
        /// and the request; the method is virtual, so a derived client can replace the whole
        /// sequence.
        /// </summary>
        public virtual GetEAuctionExistsByBuyerDossierUniqueIdentifierResponseMessage GetEAuctionExistsByBuyerDossierUniqueIdentifier(GetEAuctionExistsByBuyerDossierUniqueIdentifierRequestMessage request)
        {
            try
            {
                // If this hook throws, the catch and finally below still run, and the service is
                // not called.
                Channel.BeforeRequest("Marketplace.Eauctions.GetEAuctionExistsByBuyerDossierUniqueIdentifier", request);
                return Channel.Service.GetEAuctionExistsByBuyerDossierUniqueIdentifier(request);
            }
            catch (System.Exception ex)
            {
                // Sees every exception from the hook above or from the service call before the
                // caller does.
                Channel.OnError("Marketplace.Eauctions.GetEAuctionExistsByBuyerDossierUniqueIdentifier", request, ex);
                // A bare throw passes on the original exception with its stack trace intact.
                throw;
            }
            finally
            {
                // Runs on success and on failure alike: after the return value is computed, or
                // after OnError.
                Channel.AfterRequest("Marketplace.Eauctions.GetEAuctionExistsByBuyerDossierUniqueIdentifier", request);
            }
        }

        /// <summary>
        /// Follows the same hook order as the method above, with its own operation name.
        /// </summary>
        public virtual GetEAuctionIsFinishedByBuyerDossierUniqueIdentifierResponseMessage GetEAuctionIsFinishedByBuyerDossierUniqueIdentifier(GetEAuctionIsFinishedByBuyerDossierUniqueIdentifierRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.Eauctions.GetEAuctionIsFinishedByBuyerDossierUniqueIdentifier", request);
                return Channel.Service.GetEAuctionIsFinishedByBuyerDossierUniqueIdentifier(request);
            }
            catch (System.Exception ex)
            {
                Channel.OnError("Marketplace.Eauctions.GetEAuctionIsFinishedByBuyerDossierUniqueIdentifier", request, ex);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.Eauctions.GetEAuctionIsFinishedByBuyerDossierUniqueIdentifier", request);
            }
        }
    }
}
