namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
[System.ServiceModel.MessageContract]
    public class AddDocumentsToBuyerCatalogRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.AddDocumentsToBuyerCatalogRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must pass a caller or request info.
        /// </summary>
        protected AddDocumentsToBuyerCatalogRequestMessage() : base() { }
        /// <param name="reqCaller">The requesting entity.</param>
        public AddDocumentsToBuyerCatalogRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
        public AddDocumentsToBuyerCatalogRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
