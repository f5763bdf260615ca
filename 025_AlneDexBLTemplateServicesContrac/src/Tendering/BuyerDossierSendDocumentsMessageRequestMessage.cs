namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// This message class represents the 'BuyerDossierSendDocumentsMessageRequestMessage' message in the Business layer.
    /// </summary>
    [MessageContract]
    public class BuyerDossierSendDocumentsMessageRequestMessage: AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.BuyerDossierSendDocumentsMessageRequestMessageGenerated
    {
        /// <summary>
        /// Ctor.
        /// </summary>
        protected BuyerDossierSendDocumentsMessageRequestMessage() : base()
        {
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        public BuyerDossierSendDocumentsMessageRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        public BuyerDossierSendDocumentsMessageRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
