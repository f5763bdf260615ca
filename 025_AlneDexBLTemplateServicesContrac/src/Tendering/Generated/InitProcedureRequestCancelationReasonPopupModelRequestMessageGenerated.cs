/*
 * Carries the request body for initialising the cancelation reason popup of a procedure request: a
 * unique identifier string and the controller's init action name. Constructors forward their
 * argument to RequestMessageDataContract and add nothing, so the message does no validation of its
 * own.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    [System.ServiceModel.MessageContract()]
    public class InitProcedureRequestCancelationReasonPopupModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Held as a string with no format or emptiness check, unlike the nullable long RequestId
        /// on the envelope config request.
        /// </summary>
        private string _uniqueIdentifier;
        
        private string _controllerInitActionName;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so it is reachable only from derived types such as
        /// InitProcedureRequestCancelationReasonPopupModelRequestMessage.
        /// </summary>
        protected InitProcedureRequestCancelationReasonPopupModelRequestMessageGenerated() {
        }
        
        public InitProcedureRequestCancelationReasonPopupModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitProcedureRequestCancelationReasonPopupModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string UniqueIdentifier {
            get {
                return this._uniqueIdentifier;
            }
            set {
                this._uniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string ControllerInitActionName {
            get {
                return this._controllerInitActionName;
            }
            set {
                this._controllerInitActionName = value;
            }
        }
        
        /// <summary>
        /// Not marked MessageBodyMember, so it is not sent as a body part.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
