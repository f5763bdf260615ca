/*
 * Exposes the generated purchase-successful response as a WCF message contract; unlike its
 * request, it takes no caller and holds only extension data.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	[MessageContract]
	public class CallShoppingCartPurchaseSuccessfulInProviderMarketplaceResponseMessage : Generated.CallShoppingCartPurchaseSuccessfulInProviderMarketplaceResponseMessageGenerated
	{
		public CallShoppingCartPurchaseSuccessfulInProviderMarketplaceResponseMessage()
			: base()
		{
		}
	}
}
