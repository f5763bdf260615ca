namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Extension chain for: AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkspaceDetailModelResponseMessageGenerated
    /// </summary>
    
	[System.ServiceModel.MessageContractAttribute()]
    public class InitBuyerDossierWorkspaceDetailModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkspaceDetailModelResponseMessageGenerated
    {
    }
}
