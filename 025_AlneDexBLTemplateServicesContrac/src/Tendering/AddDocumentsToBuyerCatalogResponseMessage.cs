namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
/// <summary>
/// Editable subclass of the generated response; regeneration leaves this file untouched.
/// </summary>
[System.ServiceModel.MessageContract]
    public class AddDocumentsToBuyerCatalogResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.AddDocumentsToBuyerCatalogResponseMessageGenerated
    {
        /// <summary>
        /// Public parameterless constructor, unlike requests, since responses need no caller.
        /// </summary>
        public AddDocumentsToBuyerCatalogResponseMessage() : base() { }
    }
}
