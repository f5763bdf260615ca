/*
 * Defines the request for the business indicators message quick preview, whose only body member is
 * ControllerInitActionName. As with the other request messages, outside code builds it from an
 * IRequestCaller or a RequestMessageInfo.
 */
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated
{
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitBusinessIndicatorsMessageQuickPreviewModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Kept out of the message body and skipped by formatter-based serialization. It only holds
        /// members the receiving serializer did not recognise.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        private string _controllerInitActionName;
        protected InitBusinessIndicatorsMessageQuickPreviewModelRequestMessageGenerated()
        {
        }
        public InitBusinessIndicatorsMessageQuickPreviewModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public InitBusinessIndicatorsMessageQuickPreviewModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        /// <summary>
        /// Empty or null values are not rejected here; any string is stored and sent as given.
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
