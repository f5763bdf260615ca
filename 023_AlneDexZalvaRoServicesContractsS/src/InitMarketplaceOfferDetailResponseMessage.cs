namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	[System.ServiceModel.MessageContract()]
	public partial class InitMarketplaceOfferDetailResponseMessage : AlneDex.ZalvaRo.Services.Contracts.Store.Generated.InitMarketplaceOfferDetailResponseMessageGenerated
	{
	}
}
