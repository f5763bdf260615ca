/*
 * Request that starts initialisation of the supplier-side model for a single date-time question.
 * It carries a PIM identifier and a controller init action name as body parts of a message
 * contract built on the shared request base. Construction needs an IRequestCaller or a
 * RequestMessageInfo, which goes straight to the base constructor. Neither string property
 * validates its value.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated {
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class InitSingleDateTimeQuestionSupplierModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private string _pIMId;
        
        private string _controllerInitActionName;
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so only this class and its subclasses can create an instance without caller
        /// or request info.
        /// </summary>
        protected InitSingleDateTimeQuestionSupplierModelRequestMessageGenerated() {
        }
        
        public InitSingleDateTimeQuestionSupplierModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitSingleDateTimeQuestionSupplierModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Named PIMId, as in the other supplier requests; the buyer requests use PimId, and the
        /// element name on the wire follows this spelling.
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
        /// Stored and sent exactly as set, with no check against real action names.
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
