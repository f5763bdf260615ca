/*
 * Exposes the generated mark-as-paid response as a WCF message contract; its body holds no members
 * besides extension data.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	[MessageContract]
	public class CallShoppingCartMarkAsPaidInProviderMarketplaceResponseMessage : Generated.CallShoppingCartMarkAsPaidInProviderMarketplaceResponseMessageGenerated
	{
		public CallShoppingCartMarkAsPaidInProviderMarketplaceResponseMessage()
			: base()
		{
		}
	}
}
