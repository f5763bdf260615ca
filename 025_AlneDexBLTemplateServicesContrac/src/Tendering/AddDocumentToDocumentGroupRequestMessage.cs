namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
[System.ServiceModel.MessageContract]
    public class AddDocumentToDocumentGroupRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.AddDocumentToDocumentGroupRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must pass a caller or request info.
        /// </summary>
        protected AddDocumentToDocumentGroupRequestMessage() : base() { }
        /// <param name="reqCaller">The requesting entity.</param>
        public AddDocumentToDocumentGroupRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
        public AddDocumentToDocumentGroupRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
