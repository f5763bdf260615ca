namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Custom extension of the generated method SaveCatalogSupplierReplyDataRequestMessage
    /// you can use it to add new behavior to the contract
    /// </summary>
    [MessageContract]
    public class SaveCatalogSupplierReplyDataRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveCatalogSupplierReplyDataRequestMessageGenerated
    {
        /// <summary>
        /// Empty Constructor (DONT REMOVE UNLESS YOU KNOW WHAT YOU ARE DOING)
        /// </summary>
        protected SaveCatalogSupplierReplyDataRequestMessage() : 
                base()
        {
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        /// <param name="reqCaller">Request Caller</param>

        public SaveCatalogSupplierReplyDataRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Forwards reqInfo unchanged to the base constructor. The protected parameterless
        /// constructor above must remain for serialization.
        /// </summary>
        public SaveCatalogSupplierReplyDataRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

    }
}
