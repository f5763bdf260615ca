namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
/// <summary>
/// Editable subclass of the generated response; regeneration leaves it untouched.
/// </summary>
[System.ServiceModel.MessageContract]
    public class AddEvaluationConfigCriterionResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.AddEvaluationConfigCriterionResponseMessageGenerated
    {
        /// <summary>
        /// Public parameterless constructor since responses need no caller.
        /// </summary>
        public AddEvaluationConfigCriterionResponseMessage() : base() { }
    }
}
