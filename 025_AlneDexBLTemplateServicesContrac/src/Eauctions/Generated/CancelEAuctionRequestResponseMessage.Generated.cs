/*
 * Returns the result of CancelEAuctionRequest as an unwrapped message contract whose four
 * properties are separate body parts. These are an error text, a StepMetaDataDataContract named
 * DorviFen, a nullable flag about redirecting to it, and the saved EAuctionRequestDataContract. No
 * constructor is declared, so the implicit public parameterless one is used and every field starts
 * at its default: null references and a null flag. The CancelEAuctionRequestResponseMessage class
 * derives from this type without adding members.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated {
    
    
    /// <summary>
    ///Response Message for the generic CancelEAuctionRequest operation.
    ///</summary>
    [global::System.SerializableAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.ResponseMessageGenerated.tt", "2.4.0.0")]
    public partial class CancelEAuctionRequestResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Null unless the service sets it. Nothing here ties it to the other fields, so one
        /// response can carry an error text and a saved request at the same time.
        /// </summary>
        private string _errorMessage;
        
        private global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
        
        /// <summary>
        /// Nullable, so three states reach the caller: true, false, and null when the service
        /// leaves the flag unset. A reader that tests only for true treats null and false alike.
        /// </summary>
        private global::System.Nullable<bool> _needsRedirectToDorviFen;
        
        /// <summary>
        /// The setter stores the reference it is given, so the response and whoever set it share
        /// one EAuctionRequestDataContract object.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestDataContract _savedEAuctionRequest;
        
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
        ///SavedEAuctionRequest
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.ResponseMessageGenerated.tt", "2.4.0.0")]
        public global::AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestDataContract SavedEAuctionRequest {
            get {
                return _savedEAuctionRequest;
            }
            set {
                _savedEAuctionRequest = value;
            }
        }
        
        /// <summary>
        /// Part of IExtensibleDataObject: holds members met during data contract deserialization
        /// that this type does not declare, so they can be written back on a round trip.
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
