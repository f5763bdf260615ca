/*
 * Request message contract asking for the clarifications message box of a dossier work area. It
 * carries a document identifier and an init action name as body members. Its public constructors
 * forward a caller or request info to RequestMessageDataContract untouched.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitBuyerDossierWorkAreaClarificationsMessageBoxModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// This member is named DocUniqueIdentifier, while the matching response uses
        /// BuyerDossierUniqueIdentifier. No code here copies one into the other.
        /// </summary>
        private string _docUniqueIdentifier;
        
        private string _controllerInitActionName;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so only derived types call it. It leaves both strings null.
        /// </summary>
        protected InitBuyerDossierWorkAreaClarificationsMessageBoxModelRequestMessageGenerated() {
        }
        
        /// <summary>
        /// The two public constructors differ only in what they hand to the base: an IRequestCaller
        /// or a RequestMessageInfo.
        /// </summary>
        public InitBuyerDossierWorkAreaClarificationsMessageBoxModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitBuyerDossierWorkAreaClarificationsMessageBoxModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocUniqueIdentifier
        {
            get {
                return this._docUniqueIdentifier;
            }
            set {
                this._docUniqueIdentifier = value;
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
