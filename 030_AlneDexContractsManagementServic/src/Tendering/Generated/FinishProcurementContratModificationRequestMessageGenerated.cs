/*
 * Holds the request body for finishing a procurement contract modification: the modification, the
 * current step, a questionnaire with a separate hash string, and two HTML strings for budget
 * settings. Each is a message body member over a private field with a plain get/set and no
 * validation. The hash is never compared with the questionnaire here, and the HTML is not parsed
 * or encoded. The constructors only forward caller or request information to
 * RequestMessageDataContract, so a new message has all six members null.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Runtime.Serialization;
    
    
    [MessageContract()]
    public partial class FinishProcurementContratModificationRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject {
        /// <summary>
        /// Assigned as is, so the message shares the object with whoever set it.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationDataContract _contractModification;
        
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        
        /// <summary>
        /// Kept apart from the questionnaire text. The setters are independent, so changing one
        /// does not update the other.
        /// </summary>
        private string _modificationQuestionnaireHash;
        
        /// <summary>
        /// A plain string of any length; its content is not interpreted in this class.
        /// </summary>
        private string _modificationQuestionnaire;
        
        /// <summary>
        /// Held as raw markup in a string; no encoding happens on get or set.
        /// </summary>
        private string _budgetSettingsHTML;
        
        /// <summary>
        /// Separate from BudgetSettingsHTML and sent as its own body member; either may be null
        /// while the other is set.
        /// </summary>
        private string _budgetCommitmentSettingsHTML;
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so only derived types can call it.
        /// </summary>
        protected FinishProcurementContratModificationRequestMessageGenerated() {
        }
        
        public FinishProcurementContratModificationRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public FinishProcurementContratModificationRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractModificationDataContract ContractModification {
            get {
                return this._contractModification;
            }
            set {
                this._contractModification = value;
            }
        }
        
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep {
            get {
                return this._currentStep;
            }
            set {
                this._currentStep = value;
            }
        }
        
        [MessageBodyMember()]
        public string ModificationQuestionnaireHash {
            get {
                return this._modificationQuestionnaireHash;
            }
            set {
                this._modificationQuestionnaireHash = value;
            }
        }
        
        [MessageBodyMember()]
        public string ModificationQuestionnaire {
            get {
                return this._modificationQuestionnaire;
            }
            set {
                this._modificationQuestionnaire = value;
            }
        }
        
        [MessageBodyMember()]
        public string BudgetSettingsHTML {
            get {
                return this._budgetSettingsHTML;
            }
            set {
                this._budgetSettingsHTML = value;
            }
        }
        
        [MessageBodyMember()]
        public string BudgetCommitmentSettingsHTML {
            get {
                return this._budgetCommitmentSettingsHTML;
            }
            set {
                this._budgetCommitmentSettingsHTML = value;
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
