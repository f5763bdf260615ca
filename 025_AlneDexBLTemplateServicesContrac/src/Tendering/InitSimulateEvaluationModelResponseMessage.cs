namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    
    /// <summary>
    /// Message for Controller Init action.
    /// </summary>
    [MessageContractAttribute()]
    public class InitSimulateEvaluationModelResponseMessage : InitSimulateEvaluationModelResponseMessageGenerated
    {
    }
}
