namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	[System.ServiceModel.MessageContract()]
	public partial class GetStoreContentItemByCodeGatewayResponseMessage : AlneDex.ZalvaRo.Services.Contracts.Store.Generated.GetStoreContentItemByCodeGatewayResponseMessageGenerated
	{
	}
}
