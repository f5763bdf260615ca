namespace AlneDex.ContractsManagement.Services.Contracts.Tendering {
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;
    
    
    [MessageContract()]
    public partial class ExportExcelSalesContractResponseMessage : ExportExcelSalesContractResponseMessageGenerated {
    }
}
