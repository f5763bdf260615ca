// Stand-in for the Community Advertising backend's smarty tip edit init
// (AlneDex.Services.Community.Contracts.Advertising.IAdvertisingSmartyTipEditService, beside part 004), which no part ships: for an
// update or a display it answers the smarty tip of the id asked for as the Advertising stand-in stores it (a fault for one it does
// not hold), a new tip with its filters off for a create; the marketplace configurations to choose from are those the
// Administration stand-in stores, and the tip's own are those of its marketplace ids. The companies and resources of a tip are
// other backends' (not rebuilt): none.
namespace ServiceHost.Community
{
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Administration;
    using AlneDex.Services.Community.Contracts.Advertising;
    using Fenlalio.CommonLibrary.SOA;

    public class AdvertisingSmartyTipEditService
    {
        public InitSmartyTipEditModelResponseMessage InitSmartyTipEditModel(InitSmartyTipEditModelRequestMessage request)
        {
            SmartyTipDataContract tip = request.Id.HasValue ? AdvertisingService.Tip(request.Id.Value) : null;
            // A create starts from a new tip, with none of its filters (by company, marketplace or resource) on.
            SmartyTipDataContract current = tip ?? new SmartyTipDataContract { ByCompany = false, ByMarketplace = false, ByResource = false };
            List<MarketplaceConfigurationDataContract> available = AdministrationService.MarketplaceConfigurations();
            var own = tip == null || tip.TipMarketplaceIds == null ? new List<MarketplaceConfigurationDataContract>()
                : available.Where(c => tip.TipMarketplaceIds.Items.Contains(c.Id)).ToList();
            return new InitSmartyTipEditModelResponseMessage
            {
                CurrentSmartyTip = current,
                AvailableMarketplaceConfiguration = new CustomListDataContract<MarketplaceConfigurationDataContract>(available),
                MarketplaceConfigurations = new CustomListDataContract<MarketplaceConfigurationDataContract>(own),
            };
        }
    }
}
