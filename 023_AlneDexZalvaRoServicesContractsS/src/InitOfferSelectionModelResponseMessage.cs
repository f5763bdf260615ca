namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	[System.ServiceModel.MessageContract()]
	public partial class InitOfferSelectionModelResponseMessage : AlneDex.ZalvaRo.Services.Contracts.Store.Generated.InitOfferSelectionModelResponseMessageGenerated
	{
	}
}
