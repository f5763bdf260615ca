namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
    using System.ServiceModel;
    using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.SOA;


    [MessageContract]
    public partial class ApplySelectedFunctionToScaleResponseMessage : ApplySelectedFunctionToScaleResponseMessageGenerated
    {
    }
}
