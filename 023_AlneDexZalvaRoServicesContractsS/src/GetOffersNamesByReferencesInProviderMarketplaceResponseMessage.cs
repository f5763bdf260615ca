namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	[System.ServiceModel.MessageContract()]
	public partial class GetOffersNamesByReferencesInProviderMarketplaceResponseMessage : AlneDex.ZalvaRo.Services.Contracts.Store.Generated.GetOffersNamesByReferencesInProviderMarketplaceResponseMessageGenerated
	{
	}
}
