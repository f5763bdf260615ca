namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSelectPeriodForAttestationModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitSelectPeriodForAttestationModelResponseMessageGenerated
    {
    }
}
