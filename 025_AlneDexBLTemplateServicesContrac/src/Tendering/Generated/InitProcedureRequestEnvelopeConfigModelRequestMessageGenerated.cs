/*
 * Carries the request body for initialising a procedure request's envelope configuration: a
 * nullable long request id and the controller's init action name. Constructors only forward their
 * argument to RequestMessageDataContract.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    [System.ServiceModel.MessageContract()]
    public class InitProcedureRequestEnvelopeConfigModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Nullable, so an absent id is null rather than 0. No check rejects null, zero or negative
        /// ids.
        /// </summary>
        private System.Nullable<long> _requestId;
        
        private string _controllerInitActionName;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types such as
        /// InitProcedureRequestEnvelopeConfigModelRequestMessage can build it without a caller or
        /// request info.
        /// </summary>
        protected InitProcedureRequestEnvelopeConfigModelRequestMessageGenerated() {
        }
        
        public InitProcedureRequestEnvelopeConfigModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitProcedureRequestEnvelopeConfigModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<long> RequestId {
            get {
                return this._requestId;
            }
            set {
                this._requestId = value;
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
        /// Not a MessageBodyMember, so it is kept out of the message body.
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
