#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitComparativeAnalysisRepliesListModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitComparativeAnalysisRepliesListModelResponseMessageGenerated {
    }
}

#pragma warning restore 1591
