namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// This message class represents the 'BuyerDossierWorkAreaClarificationsMessageBoxReplyRequestMessage' message in the Business layer.
    /// </summary>
    [MessageContract]
    public class BuyerDossierWorkAreaClarificationsMessageBoxReplyRequestMessage: AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.BuyerDossierWorkAreaClarificationsMessageBoxReplyRequestMessageGenerated
    {
        /// <summary>
        /// Ctor.
        /// </summary>
        protected BuyerDossierWorkAreaClarificationsMessageBoxReplyRequestMessage() : base()
        {
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        public BuyerDossierWorkAreaClarificationsMessageBoxReplyRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        public BuyerDossierWorkAreaClarificationsMessageBoxReplyRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
