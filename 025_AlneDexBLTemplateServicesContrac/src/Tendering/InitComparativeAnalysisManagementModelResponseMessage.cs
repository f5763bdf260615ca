#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitComparativeAnalysisManagementModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitComparativeAnalysisManagementModelResponseMessageGenerated {
    }
}

#pragma warning restore 1591
