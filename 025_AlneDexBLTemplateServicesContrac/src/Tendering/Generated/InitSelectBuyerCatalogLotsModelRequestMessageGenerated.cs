/*
 * Request for setting up the buyer catalog lots selection model, carrying only
 * ControllerInitActionName as its body member. Callers use the public constructors, which pass an
 * IRequestCaller or a RequestMessageInfo unchanged to the RequestMessageDataContract base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [System.ServiceModel.MessageContractAttribute()]
    public class InitSelectBuyerCatalogLotsModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {        
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Null until assigned through the property; none of the constructors sets it.
        /// </summary>
        private string controllerInitActionNameField;

        /// <summary>
        /// Protected, so only derived classes can use this form without caller or request
        /// information.
        /// </summary>
        protected InitSelectBuyerCatalogLotsModelRequestMessageGenerated() {
        }
        
        public InitSelectBuyerCatalogLotsModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {
        }

        /// <summary>
        /// Same as the IRequestCaller overload except for the argument handed to the base
        /// constructor.
        /// </summary>
        public InitSelectBuyerCatalogLotsModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {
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
