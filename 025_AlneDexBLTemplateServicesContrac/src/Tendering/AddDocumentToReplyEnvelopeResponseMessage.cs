namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
/// <summary>
/// Editable subclass of the generated response.
/// </summary>
[System.ServiceModel.MessageContract]
    public class AddDocumentToReplyEnvelopeResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.AddDocumentToReplyEnvelopeResponseMessageGenerated
    {
        /// <summary>
        /// Public parameterless constructor since responses need no caller.
        /// </summary>
        public AddDocumentToReplyEnvelopeResponseMessage() : base() { }
    }
}
