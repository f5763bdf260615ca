namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContract]
    public partial class InitContractInvoiceEditModelResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.InitContractInvoiceEditModelResponseMessageGenerated
    {

    }
}
