namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitSelectProcedureProfileCatalogModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitSelectProcedureProfileCatalogModelResponseMessageGenerated
    {
    }
}
