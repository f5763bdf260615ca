/*
 * Returns the business indicators message quick preview as three body members: a MessageType
 * string, a LatestTimePeriodDataContract item and the Message text. No constructor is declared, so
 * the implicit public parameterless one is the only way to create it.
 */
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated
{
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitBusinessIndicatorsMessageQuickPreviewModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// NonSerialized and outside the body, so it never travels in the message. It only
        /// round-trips unknown members for the IExtensibleDataObject contract.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        private string _messageType;
        private AlneDex.Services.Community.Contracts.Directory.LatestTimePeriodDataContract _messageItem;
        private string _message;
        /// <summary>
        /// Nothing here ties MessageType to MessageItem or Message. Each of the three can be set or
        /// left null independently.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string MessageType
        {
            get
            {
                return this._messageType;
            }
            set
            {
                this._messageType = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Community.Contracts.Directory.LatestTimePeriodDataContract MessageItem
        {
            get
            {
                return this._messageItem;
            }
            set
            {
                this._messageItem = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Message
        {
            get
            {
                return this._message;
            }
            set
            {
                this._message = value;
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
