/*
 * Exposes the request under the Store namespace name by declaring its three constructors again,
 * since constructors are not inherited.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	[System.ServiceModel.MessageContract()]
	public partial class InitMarketplaceOfferDetailRequestMessage : AlneDex.ZalvaRo.Services.Contracts.Store.Generated.InitMarketplaceOfferDetailRequestMessageGenerated
	{
		protected InitMarketplaceOfferDetailRequestMessage() : 
				base()
		{
		}
		
		public InitMarketplaceOfferDetailRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Passes the request info straight to the base.
		/// </summary>
		public InitMarketplaceOfferDetailRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}
