/*
 * Request for initialising the buyer-side model of a single email question. A PIM identifier and a
 * controller init action name travel as message body parts over the shared request base. The
 * public constructors take an IRequestCaller or a RequestMessageInfo and pass it to the base
 * unchanged. Both strings are stored without validation, so null and empty values reach the
 * service as they are.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated {
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class InitSingleEmailQuestionBuyerModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private string _pimId;
        
        private string _controllerInitActionName;
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, which forces outside callers to provide caller or request context through the
        /// public constructors.
        /// </summary>
        protected InitSingleEmailQuestionBuyerModelRequestMessageGenerated() {
        }
        
        public InitSingleEmailQuestionBuyerModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitSingleEmailQuestionBuyerModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        /// Uses the PimId spelling of the buyer requests; the body element name comes from the
        /// property name, so it must match what the receiving side expects.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PimId {
            get {
                return this._pimId;
            }
            set {
                this._pimId = value;
            }
        }
        
        /// <summary>
        /// Passed through as set; nothing here checks the action name.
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
