/*
 * Exposes the marketplace initialisation request under the Tendering namespace. Its three
 * constructors only forward to the base and keep the same access levels, so the parameterless one
 * stays protected.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	#pragma warning disable 1591

	[global::System.ServiceModel.MessageContractAttribute()]
	public class InitMarketplaceModelRequestMessage : InitMarketplaceModelRequestMessageGenerated
	{
		protected InitMarketplaceModelRequestMessage() : base()
		{
		}

		public InitMarketplaceModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public InitMarketplaceModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
	#pragma warning restore 1591
}
