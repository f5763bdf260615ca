using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// This is the partial that sits on top of the generated receipt request. The protected default
	/// constructor exists only for WCF, so build instances with caller or request information.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
    public class InitReceiptDisplayModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitReceiptDisplayModelRequestMessageGenerated
	{
		#region CONSTRUCTORS

		// This default constructor should not be used. It is needed due to WCF service activation architecture. 
		protected InitReceiptDisplayModelRequestMessage() : base()
		{}

		public InitReceiptDisplayModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
		{}

		public InitReceiptDisplayModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
		{}

		#endregion
	}
}
