/*
 * Exposes the generated checkout response as a WCF message contract, carrying a payment note
 * reference, a sales contract id and a payment-gateway flag.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	[MessageContract]
	public class CallShoppingCartCheckOutInProviderMarketplaceResponseMessage : Generated.CallShoppingCartCheckOutInProviderMarketplaceResponseMessageGenerated
	{
		public CallShoppingCartCheckOutInProviderMarketplaceResponseMessage()
			: base()
		{
		}
	}
}
