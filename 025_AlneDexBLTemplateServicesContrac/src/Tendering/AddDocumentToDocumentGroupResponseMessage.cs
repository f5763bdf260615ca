namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
/// <summary>
/// Editable subclass of the generated response.
/// </summary>
[System.ServiceModel.MessageContract]
    public class AddDocumentToDocumentGroupResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.AddDocumentToDocumentGroupResponseMessageGenerated
    {
        /// <summary>
        /// Public parameterless constructor since responses need no caller.
        /// </summary>
        public AddDocumentToDocumentGroupResponseMessage() : base() { }
    }
}
