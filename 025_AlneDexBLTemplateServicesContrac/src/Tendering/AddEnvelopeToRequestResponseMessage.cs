namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
/// <summary>
/// Editable subclass of the generated response.
/// </summary>
[System.ServiceModel.MessageContract]
    public class AddEnvelopeToRequestResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.AddEnvelopeToRequestResponseMessageGenerated
    {
        /// <summary>
        /// Public parameterless constructor since responses need no caller.
        /// </summary>
        public AddEnvelopeToRequestResponseMessage() : base() { }
    }
}
