using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	/// <summary>
	/// Request to check out a cart in the provider marketplace. Its body members come from the
	/// generated base class.
	/// </summary>
	[MessageContract]
	public class CallShoppingCartCheckOutInProviderMarketplaceRequestMessage : Generated.CallShoppingCartCheckOutInProviderMarketplaceRequestMessageGenerated
	{
		/// <summary>
		/// This is protected so that a sender has to supply a request caller or request info.
		/// </summary>
		protected CallShoppingCartCheckOutInProviderMarketplaceRequestMessage(){}
		
		/// <summary>
		/// This constructor should be used to create a request to be sent.
		/// </summary>  
		public CallShoppingCartCheckOutInProviderMarketplaceRequestMessage(IRequestCaller reqCaller): base(reqCaller){}

		/// <summary>
		/// This constructor should NEVER be used to create a request to be sent.
		/// </summary>  
		public CallShoppingCartCheckOutInProviderMarketplaceRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo){}
	}
}
