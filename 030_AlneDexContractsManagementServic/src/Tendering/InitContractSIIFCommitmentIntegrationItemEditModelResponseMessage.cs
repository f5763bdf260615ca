namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContract]
    public partial class InitContractSIIFCommitmentIntegrationItemEditModelResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.InitContractSIIFCommitmentIntegrationItemEditModelResponseMessageGenerated
    {

    }
}
