using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	/// <summary>
	/// Request to report a successful purchase, carrying the provider code, payment note, contract
	/// id and cart id.
	/// </summary>
	[MessageContract]
	public class CallShoppingCartPurchaseSuccessfulInProviderMarketplaceRequestMessage : Generated.CallShoppingCartPurchaseSuccessfulInProviderMarketplaceRequestMessageGenerated
	{
		/// <summary>
		/// This is protected so that a sender has to supply a request caller or request info.
		/// </summary>
		protected CallShoppingCartPurchaseSuccessfulInProviderMarketplaceRequestMessage(){}
		
		/// <summary>
		/// This constructor should be used to create a request to be sent.
		/// </summary>  
		public CallShoppingCartPurchaseSuccessfulInProviderMarketplaceRequestMessage(IRequestCaller reqCaller): base(reqCaller){}

		/// <summary>
		/// This constructor should NEVER be used to create a request to be sent.
		/// </summary>  
		public CallShoppingCartPurchaseSuccessfulInProviderMarketplaceRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo){}
	}
}
