namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	[System.ServiceModel.MessageContract()]
	public partial class InitOfferDetailModelResponseMessage : AlneDex.ZalvaRo.Services.Contracts.Store.Generated.InitOfferDetailModelResponseMessageGenerated
	{
	}
}
