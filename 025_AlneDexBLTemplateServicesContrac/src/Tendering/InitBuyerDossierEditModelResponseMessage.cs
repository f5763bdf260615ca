namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Message used to initialize Buyer dossier edit model
	/// and retrieve initial data for UI.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class InitBuyerDossierEditModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierEditModelResponseMessageGenerated
	{
	}
}
