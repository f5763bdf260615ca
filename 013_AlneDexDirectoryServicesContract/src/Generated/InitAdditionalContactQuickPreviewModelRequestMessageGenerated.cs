/*
 * Carries the request for the additional contact quick preview as a message contract whose body
 * holds an Id and a ControllerInitActionName. Construction goes through RequestMessageDataContract
 * with either a caller or a request info object. Unknown data from a newer sender can be kept in
 * ExtensionData.
 */
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated
{
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitAdditionalContactQuickPreviewModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Marked NonSerialized, so formatter-based serialization skips it. It is not a message
        /// body member either, so it is not sent in the message body.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        private long _id;
        private string _controllerInitActionName;
        /// <summary>
        /// Protected, so outside code must supply a caller or request info; the derived message
        /// class chains to it.
        /// </summary>
        protected InitAdditionalContactQuickPreviewModelRequestMessageGenerated()
        {
        }
        public InitAdditionalContactQuickPreviewModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public InitAdditionalContactQuickPreviewModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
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
