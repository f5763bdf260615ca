/*
 * Request body for initializing the supplier guaranting contract edit model, sent as a WCF message
 * contract whose three body members are the contract id, a view mode flag and the init action
 * name. Outside code must build it through a constructor that takes an IRequestCaller or
 * RequestMessageInfo, since the parameterless one is protected.
 */
using System.Xml.Serialization;
namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated {
    /// <summary>
    /// InitSupplierGuarantingContractEditModel request message
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitSupplierGuarantingContractEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Nullable, so null is sent as absent, which a receiver can tell apart from 0.
        /// </summary>
        private System.Nullable<long> _id;

        /// <summary>
        /// Three states, null, true or false; read it with HasValue or GetValueOrDefault, as .Value
        /// on null throws InvalidOperationException.
        /// </summary>
        private System.Nullable<bool> _viewMode;

        private string _controllerInitActionName;

        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected: only derived types such as
        /// InitSupplierGuarantingContractEditModelRequestMessage can call it.
        /// </summary>
        protected InitSupplierGuarantingContractEditModelRequestMessageGenerated() {
        }

        public InitSupplierGuarantingContractEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public InitSupplierGuarantingContractEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        /// <summary>
        /// Id property
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }

        /// <summary>
        /// ViewMode property
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ViewMode {
            get {
                return this._viewMode;
            }
            set {
                this._viewMode = value;
            }
        }

        /// <summary>
        /// controller init action name
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName {
            get {
                return this._controllerInitActionName;
            }
            set {
                this._controllerInitActionName = value;
            }
        }

        /// <summary>
        /// Not a MessageBodyMember, so it is not part of the message body; IExtensibleDataObject
        /// requires it.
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
