/*
 * Exposes the negotiation reply edit request under the Tendering namespace. Each constructor
 * forwards its argument unchanged to the base, so the protected parameterless constructor still
 * blocks public creation without a caller or message info.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	#pragma warning disable 1591

	[global::System.ServiceModel.MessageContractAttribute()]
	public class InitNegotiationReplyEditModelRequestMessage : InitNegotiationReplyEditModelRequestMessageGenerated
	{
		protected InitNegotiationReplyEditModelRequestMessage() : base()
		{
		}

		public InitNegotiationReplyEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public InitNegotiationReplyEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
	#pragma warning restore 1591
}
