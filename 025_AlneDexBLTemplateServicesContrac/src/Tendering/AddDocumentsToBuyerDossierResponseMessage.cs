namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
/// <summary>
/// Editable subclass of the generated response.
/// </summary>
[System.ServiceModel.MessageContract]
    public class AddDocumentsToBuyerDossierResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.AddDocumentsToBuyerDossierResponseMessageGenerated
    {
        /// <summary>
        /// Public parameterless constructor since responses need no caller.
        /// </summary>
        public AddDocumentsToBuyerDossierResponseMessage() : base() { }
    }
}
