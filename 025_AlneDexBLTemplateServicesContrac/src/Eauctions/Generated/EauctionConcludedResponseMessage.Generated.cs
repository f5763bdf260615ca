/*
 * Returns the result of EauctionConcluded as four unwrapped body parts: a Success flag, an error
 * text, a DorviFen step and a nullable flag for redirecting to that step. Among these responses it
 * is the only one that combines a Success flag with the redirect pair. With the implicit public
 * constructor, Success starts false and the other three start null.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated {
    
    
    /// <summary>
    ///Response Message for the generic EauctionConcluded operation.
    ///</summary>
    [global::System.SerializableAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.ResponseMessageGenerated.tt", "2.4.0.0")]
    public partial class EauctionConcludedResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// A plain bool, so a response whose sender never assigns it reads as failed.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// Not tied to Success; the class lets both be set in any combination.
        /// </summary>
        private string _errorMessage;
        
        /// <summary>
        /// Stored as given. It may be null even when NeedsRedirectToDorviFen is true, since the
        /// setters do not check each other.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
        
        /// <summary>
        /// Has three states: true, false, or null when left unset. A test for true alone treats
        /// null like false.
        /// </summary>
        private global::System.Nullable<bool> _needsRedirectToDorviFen;
        
        /// <summary>
        ///Success
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.ResponseMessageGenerated.tt", "2.4.0.0")]
        public bool Success {
            get {
                return _success;
            }
            set {
                _success = value;
            }
        }
        
        /// <summary>
        ///ErrorMessage
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.ResponseMessageGenerated.tt", "2.4.0.0")]
        public string ErrorMessage {
            get {
                return _errorMessage;
            }
            set {
                _errorMessage = value;
            }
        }
        
        /// <summary>
        ///DorviFen
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.ResponseMessageGenerated.tt", "2.4.0.0")]
        public global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen {
            get {
                return _dorviFen;
            }
            set {
                _dorviFen = value;
            }
        }
        
        /// <summary>
        ///NeedsRedirectToDorviFen
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.ResponseMessageGenerated.tt", "2.4.0.0")]
        public global::System.Nullable<bool> NeedsRedirectToDorviFen {
            get {
                return _needsRedirectToDorviFen;
            }
            set {
                _needsRedirectToDorviFen = value;
            }
        }
        
        /// <summary>
        /// Holds members this type does not declare, met by a DataContractSerializer, as
        /// IExtensibleDataObject requires.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.ResponseMessageGenerated.tt", "2.4.0.0")]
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
