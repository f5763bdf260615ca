/*
 * Returns the result of CreateEAuctionRequest as three unwrapped body parts: a DorviFen step, the
 * created eAuction request's unique identifier and an error text. No success flag or redirect flag
 * is declared, so the outcome shows only in which fields the service fills in. All three start
 * null through the implicit public constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated {
    
    
    /// <summary>
    ///Response Message for the generic CreateEAuctionRequest operation.
    ///</summary>
    [global::System.SerializableAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.ResponseMessageGenerated.tt", "2.4.0.0")]
    public partial class CreateEAuctionRequestResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Of the same StepMetaDataDataContract type as the request's CurrentStep; the reference is
        /// stored without copying.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
        
        /// <summary>
        /// Null until set; the setter accepts an empty string just as it accepts null.
        /// </summary>
        private string _createdEAuctionRequestUniqueIdentifier;
        
        private string _errorMessage;
        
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
        ///CreatedEAuctionRequestUniqueIdentifier
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.ResponseMessageGenerated.tt", "2.4.0.0")]
        public string CreatedEAuctionRequestUniqueIdentifier {
            get {
                return _createdEAuctionRequestUniqueIdentifier;
            }
            set {
                _createdEAuctionRequestUniqueIdentifier = value;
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
        /// Holds members outside this contract for IExtensibleDataObject during data contract
        /// serialization.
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
