namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
    using System.ServiceModel;
    using AlneDex.Guaranting.Services.Contracts.Contracts.Generated;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitPaymentMapBankManagementModelResponseMessage : InitPaymentMapBankManagementModelResponseMessageGenerated
    {
    }
}
