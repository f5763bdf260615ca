/*
 * Request that asks for the supplier-side model of a single date question to be initialised. It
 * carries a PIM identifier and the name of a controller init action as WCF message body parts, on
 * top of the shared request base class. An instance is built from either an IRequestCaller or a
 * RequestMessageInfo, and each is handed unchanged to the base constructor. Both properties accept
 * any string, null included, with no validation.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated {
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class InitSingleDateQuestionSupplierModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private string _pIMId;
        
        private string _controllerInitActionName;
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so code outside the class hierarchy must supply a caller or request info when
        /// it creates this message.
        /// </summary>
        protected InitSingleDateQuestionSupplierModelRequestMessageGenerated() {
        }
        
        public InitSingleDateQuestionSupplierModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitSingleDateQuestionSupplierModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// The body part takes its name from the property, so this PIMId spelling differs on the
        /// wire from the PimId used by the buyer requests; renaming it changes the contract.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PIMId {
            get {
                return this._pIMId;
            }
            set {
                this._pIMId = value;
            }
        }
        
        /// <summary>
        /// Holds the name of the init action as a plain string; nothing here checks that the name
        /// exists.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName {
            get {
                return this._controllerInitActionName;
            }
            set {
                this._controllerInitActionName = value;
            }
        }
        
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
