using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	/// <summary>
	/// Request to search offers. The query parameters are defined in the generated base class.
	/// </summary>
	[MessageContract]
	public class CallZalvaRoOfferSearchRequestMessage : Generated.CallZalvaRoOfferSearchRequestMessageGenerated
	{
		/// <summary>
		/// This is protected so that a sender has to supply a request caller or request info.
		/// </summary>
		protected CallZalvaRoOfferSearchRequestMessage(){}
		
		/// <summary>
		/// This constructor should be used to create a request to be sent.
		/// </summary>  
		public CallZalvaRoOfferSearchRequestMessage(IRequestCaller reqCaller): base(reqCaller){}

		/// <summary>
		/// This constructor should NEVER be used to create a request to be sent.
		/// </summary>  
		public CallZalvaRoOfferSearchRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo){}
	}
}
