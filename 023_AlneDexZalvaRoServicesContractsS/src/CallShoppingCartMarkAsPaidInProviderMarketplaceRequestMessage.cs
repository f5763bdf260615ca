using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	/// <summary>
	/// Request to mark a cart as paid. It carries the contract id, cart id, payment note and new
	/// cart state from the generated base.
	/// </summary>
	[MessageContract]
	public class CallShoppingCartMarkAsPaidInProviderMarketplaceRequestMessage : Generated.CallShoppingCartMarkAsPaidInProviderMarketplaceRequestMessageGenerated
	{
		/// <summary>
		/// This is protected so that a sender has to supply a request caller or request info.
		/// </summary>
		protected CallShoppingCartMarkAsPaidInProviderMarketplaceRequestMessage(){}
		
		/// <summary>
		/// This constructor should be used to create a request to be sent.
		/// </summary>  
		public CallShoppingCartMarkAsPaidInProviderMarketplaceRequestMessage(IRequestCaller reqCaller): base(reqCaller){}

		/// <summary>
		/// This constructor should NEVER be used to create a request to be sent.
		/// </summary>  
		public CallShoppingCartMarkAsPaidInProviderMarketplaceRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo){}
	}
}
