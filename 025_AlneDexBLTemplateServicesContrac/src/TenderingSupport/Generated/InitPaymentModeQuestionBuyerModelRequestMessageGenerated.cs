/*
 * Request message for initialising the buyer-side payment mode question, with
 * ControllerInitActionName as its only body part. Caller details reach the
 * RequestMessageDataContract base through whichever public constructor is used.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitPaymentModeQuestionBuyerModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private string _controllerInitActionName;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code must supply a caller or request info, while derived types
        /// such as the non-generated message class can still chain to it.
        /// </summary>
        protected InitPaymentModeQuestionBuyerModelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Parameterized constructor
        /// </summary>
        /// <param name="reqCaller">Request caller</param>
        public InitPaymentModeQuestionBuyerModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Parameterized constructor to set request message info
        /// </summary>
        /// <param name="reqInfo">Request message</param>
        public InitPaymentModeQuestionBuyerModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// No constructor sets this, so it stays null until the sender assigns it after
        /// construction.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName
        {
            get
            {
                return this._controllerInitActionName;
            }
            set
            {
                this._controllerInitActionName = value;
            }
        }
        
        /// <summary>
        /// Not marked as a body member, so it is not a message part; it only keeps unknown
        /// data-contract members for a round trip.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
