// Part of the stand-in for the Community Administration backend (AdministrationService.cs): the marketplace configurations, kept in
// memory through their CUD (a created configuration stored under a new id, an updated one replaced, the deleted ids removed; one it
// does not hold is refused with a fault), which the smarty tip edit's init offers to choose from.
namespace ServiceHost.Community
{
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Administration;
    using Fenlalio.CommonLibrary.SOA;

    public partial class AdministrationService
    {
        private static readonly List<MarketplaceConfigurationDataContract> marketplaceConfigurations = new List<MarketplaceConfigurationDataContract>();

        public CUDMarketplaceConfigurationResponseMessage CUDMarketplaceConfiguration(CUDMarketplaceConfigurationRequestMessage request)
        {
            var response = new CUDMarketplaceConfigurationResponseMessage { CreatedEntities = new CustomListDataContract<MarketplaceConfigurationCreateDataContract>(), UpdatedEntities = new CustomListDataContract<MarketplaceConfigurationUpdateDataContract>() };
            lock (marketplaceConfigurations)
            {
                foreach (long id in request.EntitiesToDelete ?? Enumerable.Empty<long>())
                    marketplaceConfigurations.Remove(FindMarketplaceConfiguration(id));
                foreach (MarketplaceConfigurationUpdateDataContract entry in request.EntitiesToUpdate ?? Enumerable.Empty<MarketplaceConfigurationUpdateDataContract>())
                {
                    marketplaceConfigurations[marketplaceConfigurations.IndexOf(FindMarketplaceConfiguration(entry.Id))] = new MarketplaceConfigurationDataContract { Id = entry.Id, Code = entry.Code, Name = entry.Name, BaseURL = entry.BaseURL, BaseServiceURL = entry.BaseServiceURL, CompaniesServiceEndpointName = entry.CompaniesServiceEndpointName, CommonServiceEndpointName = entry.CommonServiceEndpointName, PortalMarketplacesId = entry.PortalMarketplacesId };
                    response.UpdatedEntities.Add(entry);
                }
                foreach (MarketplaceConfigurationCreateDataContract entry in request.EntitiesToCreate ?? Enumerable.Empty<MarketplaceConfigurationCreateDataContract>())
                {
                    lock (markets)
                        entry.Id = ++lastId;
                    marketplaceConfigurations.Add(new MarketplaceConfigurationDataContract { Id = entry.Id, Code = entry.Code, Name = entry.Name, BaseURL = entry.BaseURL, BaseServiceURL = entry.BaseServiceURL, CompaniesServiceEndpointName = entry.CompaniesServiceEndpointName, CommonServiceEndpointName = entry.CommonServiceEndpointName, PortalMarketplacesId = entry.PortalMarketplacesId });
                    response.CreatedEntities.Add(entry);
                }
            }
            return response;
        }

        // The marketplace configurations stored, in the order they were created.
        internal static List<MarketplaceConfigurationDataContract> MarketplaceConfigurations()
        {
            lock (marketplaceConfigurations)
                return marketplaceConfigurations.ToList();
        }

        private static MarketplaceConfigurationDataContract FindMarketplaceConfiguration(long id)
        {
            MarketplaceConfigurationDataContract entry = marketplaceConfigurations.FirstOrDefault(c => c.Id == id);
            if (entry == null)
                throw new FaultException("MarketplaceConfiguration " + id + " does not exist.");
            return entry;
        }
    }
}
