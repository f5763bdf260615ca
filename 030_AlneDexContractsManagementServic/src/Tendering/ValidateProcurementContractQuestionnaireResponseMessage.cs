namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;
    /// <summary>
    /// A complex type that denotes a response message wrapper for ValidateProcurementContractQuestionnaire method
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class ValidateProcurementContractQuestionnaireResponseMessage : ValidateProcurementContractQuestionnaireResponseMessageGenerated
    {
        
    }
}
