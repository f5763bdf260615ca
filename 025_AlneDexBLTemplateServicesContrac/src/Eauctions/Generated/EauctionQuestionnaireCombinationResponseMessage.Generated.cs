/*
 * Returns the checks made by EauctionQuestionnaireCombination as five bool results and a list of
 * strings, each an unwrapped body part. The flags are independent fields and this class does not
 * combine them into one overall result, so a reader has to test each one. The implicit public
 * constructor leaves every flag false and the list null, so an unassigned response reads as
 * failing every check.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated {
    
    
    /// <summary>
    ///Response Message for the generic EauctionQuestionnaireCombination operation.
    ///</summary>
    [global::System.SerializableAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.ResponseMessageGenerated.tt", "2.4.0.0")]
    public partial class EauctionQuestionnaireCombinationResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// A plain bool that stays false until the service sets it.
        /// </summary>
        private bool _haveSelection;
        
        /// <summary>
        /// Set separately from HaveSelection; nothing stops it being true while HaveSelection is
        /// false.
        /// </summary>
        private bool _validSelection;
        
        /// <summary>
        /// A bool result that is false by default, with no unset state.
        /// </summary>
        private bool _validType;
        
        /// <summary>
        /// Its name pairs with SingleNumberWithError, but the code does not link the two fields:
        /// the list may hold entries while this flag is true.
        /// </summary>
        private bool _validSingleNumberQuestion;
        
        /// <summary>
        /// Shares a theme with HasLots in the request by name only; this type does not connect the
        /// two.
        /// </summary>
        private bool _validLots;
        
        /// <summary>
        /// A list of strings held by reference. Null and empty both pass the setter, so a reader
        /// has to handle both.
        /// </summary>
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _singleNumberWithError;
        
        /// <summary>
        ///HaveSelection
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.ResponseMessageGenerated.tt", "2.4.0.0")]
        public bool HaveSelection {
            get {
                return _haveSelection;
            }
            set {
                _haveSelection = value;
            }
        }
        
        /// <summary>
        ///ValidSelection
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.ResponseMessageGenerated.tt", "2.4.0.0")]
        public bool ValidSelection {
            get {
                return _validSelection;
            }
            set {
                _validSelection = value;
            }
        }
        
        /// <summary>
        ///ValidType
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.ResponseMessageGenerated.tt", "2.4.0.0")]
        public bool ValidType {
            get {
                return _validType;
            }
            set {
                _validType = value;
            }
        }
        
        /// <summary>
        ///ValidSingleNumberQuestion
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.ResponseMessageGenerated.tt", "2.4.0.0")]
        public bool ValidSingleNumberQuestion {
            get {
                return _validSingleNumberQuestion;
            }
            set {
                _validSingleNumberQuestion = value;
            }
        }
        
        /// <summary>
        ///ValidLots
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.ResponseMessageGenerated.tt", "2.4.0.0")]
        public bool ValidLots {
            get {
                return _validLots;
            }
            set {
                _validLots = value;
            }
        }
        
        /// <summary>
        ///SingleNumberWithError
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.ResponseMessageGenerated.tt", "2.4.0.0")]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> SingleNumberWithError {
            // Returns the held list itself, not a copy, so edits through it change the response.
            get {
                return _singleNumberWithError;
            }
            set {
                _singleNumberWithError = value;
            }
        }
        
        /// <summary>
        /// Holds members this contract does not declare during data contract deserialization, as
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
