/*
 * Request message contract for a quick-preview call. It carries one identifier string and an init
 * action name as two body members, plus IExtensibleDataObject storage. Construction goes through a
 * caller or a request info object, which is passed unchanged to RequestMessageDataContract.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitBuyerDossierQuickPreviewModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Stored as given, so a null or empty identifier is not rejected here.
        /// </summary>
        private string _uniqueIdentifier;
        
        private string _controllerInitActionName;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// This protected parameterless constructor leaves both strings null. In C# code only
        /// derived types can call it, so outside code must supply a caller or request info.
        /// </summary>
        protected InitBuyerDossierQuickPreviewModelRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Hands the caller to the base unchanged and sets no body member.
        /// </summary>
        public InitBuyerDossierQuickPreviewModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitBuyerDossierQuickPreviewModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string UniqueIdentifier
        {
            get {
                return this._uniqueIdentifier;
            }
            set {
                this._uniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName
        {
            get {
                return this._controllerInitActionName;
            }
            set {
                this._controllerInitActionName = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
