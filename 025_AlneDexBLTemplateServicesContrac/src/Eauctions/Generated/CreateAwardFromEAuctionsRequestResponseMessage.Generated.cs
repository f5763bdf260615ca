/*
 * Returns the result of CreateAwardFromEAuctionsRequest as three unwrapped body parts: a DorviFen
 * step, an error text and the unique identifier of the created award. This type has no success
 * flag, so the outcome shows only in which of these the service fills in. All three start null
 * through the implicit public constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated {
    
    
    /// <summary>
    ///Response Message for the generic CreateAwardFromEAuctionsRequest operation.
    ///</summary>
    [global::System.SerializableAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.ResponseMessageGenerated.tt", "2.4.0.0")]
    public partial class CreateAwardFromEAuctionsRequestResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Of the same StepMetaDataDataContract type that the request sends as CurrentStep; the
        /// setter keeps the reference it gets.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
        
        private string _errorMessage;
        
        /// <summary>
        /// Null until set. Because it is a string, an empty value also passes the setter.
        /// </summary>
        private string _createdAwardUniqueIdentifier;
        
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
        ///CreatedAwardUniqueIdentifier
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.ResponseMessageGenerated.tt", "2.4.0.0")]
        public string CreatedAwardUniqueIdentifier {
            get {
                return _createdAwardUniqueIdentifier;
            }
            set {
                _createdAwardUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Holds members outside this contract that a DataContractSerializer met, as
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
