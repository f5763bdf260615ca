/*
 * Carries the inputs of CreateEAuctionRequest as separate parts of an unwrapped message body.
 * These are a reference, a PPI string, a document unique name, a buyer dossier identifier, the
 * caller's current workflow step and a nullable questionnaire-import flag.
 * CreateEAuctionRequestRequestMessage derives from this type and forwards its three constructors
 * to the ones here, which pass the caller or message info on to RequestMessageDataContract. The
 * paired response returns the created eAuction request's identifier and a DorviFen step.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated {
    
    
    /// <summary>
    ///Request Message for the generic CreateEAuctionRequest operation.
    ///</summary>
    [global::System.SerializableAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
    public partial class CreateEAuctionRequestRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// NonSerialized keeps extension data out of SerializableAttribute's field-by-field
        /// serialization, so it is dropped on that path.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Stored as given; no format or length rule is applied.
        /// </summary>
        private string _reference;
        
        /// <summary>
        /// Has the same name and type as the PPI member of the award request, and neither setter
        /// checks it.
        /// </summary>
        private string _pPI;
        
        /// <summary>
        /// A name rather than an identifier string. The class does not check that it matches any
        /// document.
        /// </summary>
        private string _docUniqueName;
        
        /// <summary>
        /// Plain string store, like the other identifiers in this message.
        /// </summary>
        private string _buyerDossierUniqueIdentifier;
        
        /// <summary>
        /// This is the workflow step the caller is on. The response's DorviFen is the step that
        /// follows it.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        
        /// <summary>
        /// Nullable, so the caller can send true, false or leave it null. Null and false are
        /// distinct values here, and only the receiving service decides what null means.
        /// </summary>
        private global::System.Nullable<bool> _importQuestionaire;

        /// <summary>
        /// Protected, so only derived classes can create the message without caller information.
        /// </summary>
        protected CreateEAuctionRequestRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Passes the caller to RequestMessageDataContract; no field in this class receives it.
        /// </summary>
        public CreateEAuctionRequestRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public CreateEAuctionRequestRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        ///Reference
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
        public string Reference {
            get {
                return _reference;
            }
            set {
                _reference = value;
            }
        }
        
        /// <summary>
        ///PPI
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
        public string PPI {
            get {
                return _pPI;
            }
            set {
                _pPI = value;
            }
        }
        
        /// <summary>
        ///DocUniqueName
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
        public string DocUniqueName {
            get {
                return _docUniqueName;
            }
            set {
                _docUniqueName = value;
            }
        }
        
        /// <summary>
        ///BuyerDossierUniqueIdentifier
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
        public string BuyerDossierUniqueIdentifier {
            get {
                return _buyerDossierUniqueIdentifier;
            }
            set {
                _buyerDossierUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        ///CurrentStep
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
        public global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep {
            get {
                return _currentStep;
            }
            set {
                _currentStep = value;
            }
        }
        
        /// <summary>
        ///ImportQuestionaire
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
        public global::System.Nullable<bool> ImportQuestionaire {
            // Returns the stored nullable value; its HasValue is false when the caller left it
            // unset.
            get {
                return _importQuestionaire;
            }
            set {
                _importQuestionaire = value;
            }
        }
        
        /// <summary>
        /// Required by IExtensibleDataObject to carry members this contract does not declare across
        /// a round trip.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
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
