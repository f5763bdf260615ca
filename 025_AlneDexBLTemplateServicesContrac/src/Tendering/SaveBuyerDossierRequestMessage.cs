namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Custom extension of the generated method SaveBuyerDossierRequestMessage
    /// you can use it to add new behavior to the contract
    /// </summary>
    [MessageContract]
    public class SaveBuyerDossierRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveBuyerDossierRequestMessageGenerated
    {
        /// <summary>
        /// Empty Constructor (DONT REMOVE UNLESS YOU KNOW WHAT YOU ARE DOING)
        /// </summary>
        protected SaveBuyerDossierRequestMessage() : 
                base()
        {
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        /// <param name="reqCaller">Request Caller</param>

        public SaveBuyerDossierRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Forwards reqInfo unchanged to the base constructor.
        /// </summary>
        public SaveBuyerDossierRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

    }
}
