#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitComparativeEvaluationEditModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitComparativeEvaluationEditModelResponseMessageGenerated {
    }
}

#pragma warning restore 1591
