/*
 * Declares the WCF request message that asks for the procedure inbox edit model. It carries a
 * document unique identifier, an optional phase Id and a controller init action name as unwrapped
 * body parts. Outside the class hierarchy, callers build it through one of the two public
 * constructors, which forward caller or request info to RequestMessageDataContract.
 * InitProcedureInboxEditModelRequestMessage chains to each of the three constructors.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class InitProcedureInboxEditModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Stored as given, and this class checks neither its presence nor its format.
        /// </summary>
        private string _docUniqueIdentifier;
        
        /// <summary>
        /// Nullable long, so a request can leave the phase out entirely. Null and 0 are distinct
        /// values, and nothing here ties the phase to the document.
        /// </summary>
        private System.Nullable<long> _phaseId;
        
        private string _controllerInitActionName;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so no-argument construction is limited to derived types such as
        /// InitProcedureInboxEditModelRequestMessage.
        /// </summary>
        protected InitProcedureInboxEditModelRequestMessageGenerated() {
        }
        
        public InitProcedureInboxEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public InitProcedureInboxEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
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
        
        /// <summary>
        /// The getter returns the nullable as stored, so callers must test HasValue before reading
        /// Value.
        /// </summary>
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
        
        /// <summary>
        ///Data contract serialization extensibility accessor.
        ///Allows passing additional non-defined members in this request message (i.e. when contract version is different from caller version).
        ///</summary>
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

#pragma warning restore 1591
