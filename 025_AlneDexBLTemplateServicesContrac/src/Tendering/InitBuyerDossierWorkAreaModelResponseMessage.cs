namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{

    /// <summary>
    /// Extension chain for: AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated
    /// </summary>
    
	
	[System.ServiceModel.MessageContractAttribute()]
    public class InitBuyerDossierWorkAreaModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierWorkAreaModelResponseMessageGenerated
    {
    }


}
