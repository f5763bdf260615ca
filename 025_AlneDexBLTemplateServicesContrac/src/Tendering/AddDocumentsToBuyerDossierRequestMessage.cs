namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
[System.ServiceModel.MessageContract]
    public class AddDocumentsToBuyerDossierRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.AddDocumentsToBuyerDossierRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must pass a caller or request info.
        /// </summary>
        protected AddDocumentsToBuyerDossierRequestMessage() : base() { }
        /// <param name="reqCaller">The requesting entity.</param>
        public AddDocumentsToBuyerDossierRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
        public AddDocumentsToBuyerDossierRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
