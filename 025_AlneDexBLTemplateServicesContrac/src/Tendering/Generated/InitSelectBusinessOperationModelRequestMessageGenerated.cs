/*
 * Request for setting up the business operation selection model, whose only body member is the
 * ControllerInitActionName string. The two public constructors forward an IRequestCaller or a
 * RequestMessageInfo to the RequestMessageDataContract base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [System.ServiceModel.MessageContractAttribute()]
    public class InitSelectBusinessOperationModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {        
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>
        /// Stays null until set through the property, since none of the constructors fills it.
        /// </summary>
        private string controllerInitActionNameField;

        /// <summary>
        /// Protected so only derived classes can create the message without caller or request
        /// information.
        /// </summary>
        protected InitSelectBusinessOperationModelRequestMessageGenerated() {
        }
        
        public InitSelectBusinessOperationModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {
        }
        
        public InitSelectBusinessOperationModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {
        }

        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName {
            get {
                return this.controllerInitActionNameField;
            }
            set {
                this.controllerInitActionNameField = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
}
