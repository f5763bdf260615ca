/*
 * Publishes the negotiation reply edit response under the Tendering namespace, adding no members
 * of its own.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	#pragma warning disable 1591

	[global::System.ServiceModel.MessageContractAttribute()]
	public class InitNegotiationReplyEditModelResponseMessage : InitNegotiationReplyEditModelResponseMessageGenerated
	{

	}
	#pragma warning restore 1591
}
