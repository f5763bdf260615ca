/*
 * Concrete request type over the base in the Generated namespace. It adds no members and declares
 * the three constructors again, because C# does not inherit constructors, so the same ways of
 * creating the message stay available.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	[System.ServiceModel.MessageContract()]
	public partial class GetOffersNamesByReferencesInProviderMarketplaceRequestMessage : AlneDex.ZalvaRo.Services.Contracts.Store.Generated.GetOffersNamesByReferencesInProviderMarketplaceRequestMessageGenerated
	{
		protected GetOffersNamesByReferencesInProviderMarketplaceRequestMessage() : 
				base()
		{
		}
		
		public GetOffersNamesByReferencesInProviderMarketplaceRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		public GetOffersNamesByReferencesInProviderMarketplaceRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}
