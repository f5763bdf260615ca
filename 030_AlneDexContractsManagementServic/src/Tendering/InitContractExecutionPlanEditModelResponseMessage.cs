namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContract]
    public partial class InitContractExecutionPlanEditModelResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.InitContractExecutionPlanEditModelResponseMessageGenerated
    {

    }
}
