/*
 * Publishes the main form edit response under the Tendering namespace, adding no members of its
 * own.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	#pragma warning disable 1591

	[global::System.ServiceModel.MessageContractAttribute()]
	public class InitMainFormEditModelResponseMessage : InitMainFormEditModelResponseMessageGenerated
	{

	}
	#pragma warning restore 1591
}
