using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	/// <summary>
	/// Request to search shopping carts. The query parameters are defined in the generated base
	/// class.
	/// </summary>
	[MessageContract]
	public class CallShoppingCartSearchRequestMessage : Generated.CallShoppingCartSearchRequestMessageGenerated
	{
		/// <summary>
		/// This is protected so that a sender has to supply a request caller or request info.
		/// </summary>
		protected CallShoppingCartSearchRequestMessage(){}
		
		/// <summary>
		/// This constructor should be used to create a request to be sent.
		/// </summary>  
		public CallShoppingCartSearchRequestMessage(IRequestCaller reqCaller): base(reqCaller){}

		/// <summary>
		/// This constructor should NEVER be used to create a request to be sent.
		/// </summary>  
		public CallShoppingCartSearchRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo){}
	}
}
