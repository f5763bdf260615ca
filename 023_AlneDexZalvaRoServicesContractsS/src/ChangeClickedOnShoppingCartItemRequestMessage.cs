using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	/// <summary>
	/// Request to record a click on a shopping cart item. Its body members come from the generated
	/// base.
	/// </summary>
	[MessageContract]
	public class ChangeClickedOnShoppingCartItemRequestMessage : Generated.ChangeClickedOnShoppingCartItemRequestMessageGenerated
	{
		/// <summary>
		/// This is protected so that a sender has to supply a request caller or request info.
		/// </summary>
		protected ChangeClickedOnShoppingCartItemRequestMessage(){}
		
		/// <summary>
		/// This constructor should be used to create a request to be sent.
		/// </summary>  
		public ChangeClickedOnShoppingCartItemRequestMessage(IRequestCaller reqCaller): base(reqCaller){}

		/// <summary>
		/// This constructor should NEVER be used to create a request to be sent.
		/// </summary>  
		public ChangeClickedOnShoppingCartItemRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo){}
	}
}
