namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// Message used to initialize Buyer dossier edit first step model
	/// and retrieve initial data for first UI step.
	/// </summary>
	[System.ServiceModel.MessageContract]
	public class InitBuyerDossierEditFirstStepModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierEditFirstStepModelResponseMessageGenerated
	{
	}
}
