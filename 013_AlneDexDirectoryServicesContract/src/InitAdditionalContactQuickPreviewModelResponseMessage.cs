/*
 * Public response type for the additional contact quick preview; its Id and Contact come entirely
 * from the Generated base.
 */
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles
{
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitAdditionalContactQuickPreviewModelResponseMessage : AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated.InitAdditionalContactQuickPreviewModelResponseMessageGenerated
    {
    }
}
