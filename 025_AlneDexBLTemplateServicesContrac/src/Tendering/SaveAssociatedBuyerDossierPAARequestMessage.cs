namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Custom extension of the generated method SaveAssociatedBuyerDossierPAARequestMessage
    /// you can use it to add new behavior to the contract
    /// </summary>
    [MessageContract]
    public class SaveAssociatedBuyerDossierPAARequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveAssociatedBuyerDossierPAARequestMessageGenerated
    {
        /// <summary>
        /// Empty Constructor (DONT REMOVE UNLESS YOU KNOW WHAT YOU ARE DOING)
        /// </summary>
        protected SaveAssociatedBuyerDossierPAARequestMessage() : 
                base()
        {
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        /// <param name="reqCaller">Request Caller</param>

        public SaveAssociatedBuyerDossierPAARequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// The public constructors take either a caller or request info. The protected
        /// parameterless one exists for serialization only.
        /// </summary>
        public SaveAssociatedBuyerDossierPAARequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

    }
}
