namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// This message class represents the 'BuyerDossierWorkAreaCreateGeneralMessageRequestMessage' message in the Business layer.
    /// </summary>
    [MessageContract]
    public class BuyerDossierWorkAreaCreateGeneralMessageRequestMessage: AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.BuyerDossierWorkAreaCreateGeneralMessageRequestMessageGenerated
    {
        /// <summary>
        /// Ctor.
        /// </summary>
        protected BuyerDossierWorkAreaCreateGeneralMessageRequestMessage() : base()
        {
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        public BuyerDossierWorkAreaCreateGeneralMessageRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        public BuyerDossierWorkAreaCreateGeneralMessageRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
