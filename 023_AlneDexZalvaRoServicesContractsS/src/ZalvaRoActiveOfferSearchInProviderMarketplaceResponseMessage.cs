/*
 * Empty subclass that IStoreService.ZalvaRoActiveOfferSearchInProviderMarketplace returns.
 * QueryResult and ExtensionData come from its Generated base, and it adds no members of its own.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	#region class ZalvaRoActiveOfferSearchInProviderMarketplaceResponseMessage

    [MessageContract]
    public class ZalvaRoActiveOfferSearchInProviderMarketplaceResponseMessage : Generated.ZalvaRoActiveOfferSearchInProviderMarketplaceResponseMessageGenerated
    {
    }

    #endregion
}
