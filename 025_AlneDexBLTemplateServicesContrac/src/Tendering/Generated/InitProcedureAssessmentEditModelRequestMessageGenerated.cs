/*
 * Carries the input for a call that prepares an assessment edit model: a request identifier, a
 * document identifier and name, an optional procedure inbox id and phase id, and the controller
 * action name. Each value is a plain get/set property exposed as a WCF message body part, and the
 * class adds no checks of its own. The constructors pass the caller or message info to the base
 * request contract, which owns that state.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System;
    using System.ComponentModel.Design;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Because no body member sets a Name or Order, each wire element is named after its property
    /// and the parts are sorted alphabetically. Renaming a property therefore changes both its
    /// element name and its position in the message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitProcedureAssessmentEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private string _requestUniqueIdentifier;
        
        private string _docUniqueIdentifier;
        
        private string _docUniqueName;
        
        /// <summary>
        /// A null id means none was given; nothing here supplies a default, so receivers must
        /// handle the missing case.
        /// </summary>
        private System.Nullable<System.Int64> _procedureInboxId;
        
        private System.Nullable<System.Int64> _phaseId;
        
        private string _controllerInitActionName;
        
        /// <summary>
        /// Holds data the data contract serializer did not recognise, so it can be round-tripped.
        /// The property that exposes it has no MessageBodyMember attribute, so it is not one of the
        /// message's body parts.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must go through one of the public constructors and supply a
        /// caller or message info. Derived classes still chain to it from their own parameterless
        /// constructors.
        /// </summary>
        protected InitProcedureAssessmentEditModelRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Only forwards the caller to the base request contract; none of this class's own fields
        /// are set, so every body value starts out null.
        /// </summary>
        public InitProcedureAssessmentEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Same as the caller overload, but it hands the base a ready-made message info.
        /// </summary>
        public InitProcedureAssessmentEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestUniqueIdentifier {
            get {
                return this._requestUniqueIdentifier;
            }
            set {
                this._requestUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocUniqueIdentifier {
            get {
                return this._docUniqueIdentifier;
            }
            set {
                this._docUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocUniqueName {
            get {
                return this._docUniqueName;
            }
            set {
                this._docUniqueName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> ProcedureInboxId {
            get {
                return this._procedureInboxId;
            }
            set {
                this._procedureInboxId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> PhaseId {
            get {
                return this._phaseId;
            }
            set {
                this._phaseId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName {
            get {
                return this._controllerInitActionName;
            }
            set {
                this._controllerInitActionName = value;
            }
        }
        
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
