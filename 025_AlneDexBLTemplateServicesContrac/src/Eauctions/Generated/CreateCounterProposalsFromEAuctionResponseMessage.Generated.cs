/*
 * Returns the result of CreateCounterProposalsFromEAuction as three unwrapped body parts: a
 * Success flag, a list of counter-proposal unique identifiers and an error text. The implicit
 * public constructor leaves Success false and both references null until the service assigns them.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated {
    
    
    /// <summary>
    ///Response Message for the generic CreateCounterProposalsFromEAuction operation.
    ///</summary>
    [global::System.SerializableAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.ResponseMessageGenerated.tt", "2.4.0.0")]
    public partial class CreateCounterProposalsFromEAuctionResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// A plain bool with no unset state, so an unassigned response reads as failed.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// Nothing here relates its count to the bids in the request; it may be null, empty or of
        /// any length.
        /// </summary>
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _counterProposalUniqueIdentifiers;
        
        /// <summary>
        /// Independent of Success in this class; both may be set together.
        /// </summary>
        private string _errorMessage;
        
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
        ///CounterProposalUniqueIdentifiers
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.ResponseMessageGenerated.tt", "2.4.0.0")]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> CounterProposalUniqueIdentifiers {
            // Returns the held list itself, so a reader that modifies it changes the response.
            get {
                return _counterProposalUniqueIdentifiers;
            }
            set {
                _counterProposalUniqueIdentifiers = value;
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
        /// Holds unknown members for IExtensibleDataObject; its backing field is marked
        /// NonSerialized.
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
