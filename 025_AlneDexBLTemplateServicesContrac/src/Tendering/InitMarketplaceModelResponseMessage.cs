/*
 * Publishes the marketplace initialisation response under the Tendering namespace without adding
 * members or behaviour.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	#pragma warning disable 1591

	[global::System.ServiceModel.MessageContractAttribute()]
	public class InitMarketplaceModelResponseMessage : InitMarketplaceModelResponseMessageGenerated
	{

	}
	#pragma warning restore 1591
}
