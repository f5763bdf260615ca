/*
 * Generated half of the save-budget response: a WCF message contract with two body members, an
 * error text and the budget as saved, over the shared base response type. The client's
 * SaveOpportunityBudget hands the service's instance straight back to the caller.
 */
namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.Generated {
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.OpportunityBudget;
    
    
    [MessageContractAttribute()]
    public partial class SaveOpportunityBudgetResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null unless the service sets it; nothing in this type makes it and
        /// SavedOpportunityBudget exclusive, so both can be set or both empty.
        /// </summary>
        private string _errorMessage;
        
        private AlneDex.Services.Marketplace.Contracts.OpportunityBudget.BudgetDataContract _savedOpportunityBudget;
        
        /// <summary>
        /// NonSerialized keeps the extension payload out of field-based formatter serialization.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [MessageBodyMemberAttribute()]
        public string ErrorMessage {
            get {
                return this._errorMessage;
            }
            set {
                this._errorMessage = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.OpportunityBudget.BudgetDataContract SavedOpportunityBudget {
            get {
                return this._savedOpportunityBudget;
            }
            set {
                this._savedOpportunityBudget = value;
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
