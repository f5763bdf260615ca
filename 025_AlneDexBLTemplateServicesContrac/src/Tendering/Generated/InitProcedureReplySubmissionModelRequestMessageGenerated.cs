/*
 * Carries the request body for initialising procedure reply submission: a reply's unique
 * identifier string and the controller's init action name. Constructors only forward to
 * RequestMessageDataContract, and neither string is checked, so null or empty values go out as
 * given.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    [System.ServiceModel.MessageContract()]
    public class InitProcedureReplySubmissionModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The identifier is kept as a string rather than a number, unlike RequestId on the
        /// envelope config request, which is a nullable long.
        /// </summary>
        private string _procedureReplyUniqueIdentifier;
        
        private string _controllerInitActionName;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types such as InitProcedureReplySubmissionModelRequestMessage
        /// can create an instance without caller or request info.
        /// </summary>
        protected InitProcedureReplySubmissionModelRequestMessageGenerated() {
        }
        
        public InitProcedureReplySubmissionModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitProcedureReplySubmissionModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMember()]
        public string ProcedureReplyUniqueIdentifier {
            get {
                return this._procedureReplyUniqueIdentifier;
            }
            set {
                this._procedureReplyUniqueIdentifier = value;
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
        /// Not a MessageBodyMember, so it is not sent as a body part.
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
