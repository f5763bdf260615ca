namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
/// <summary>
/// Editable subclass of the generated response.
/// </summary>
[System.ServiceModel.MessageContract]
    public class AddEvaluationConfigItemResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.AddEvaluationConfigItemResponseMessageGenerated
    {
        /// <summary>
        /// Public parameterless constructor since responses need no caller.
        /// </summary>
        public AddEvaluationConfigItemResponseMessage() : base() { }
    }
}
