/*
 * Exposes the negotiation request edit request under the Tendering namespace. Each constructor
 * forwards to the base unchanged, so public creation still needs a request caller or message info
 * and the parameterless one stays protected.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	#pragma warning disable 1591

	[global::System.ServiceModel.MessageContractAttribute()]
	public class InitNegotiationRequestEditModelRequestMessage : InitNegotiationRequestEditModelRequestMessageGenerated
	{
		protected InitNegotiationRequestEditModelRequestMessage() : base()
		{
		}

		public InitNegotiationRequestEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public InitNegotiationRequestEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
	#pragma warning restore 1591
}
