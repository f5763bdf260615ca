namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
	[System.ServiceModel.MessageContract()]
	public partial class InitHomeModelResponseMessage : AlneDex.ZalvaRo.Services.Contracts.Store.Generated.InitHomeModelResponseMessageGenerated
	{
	}
}
