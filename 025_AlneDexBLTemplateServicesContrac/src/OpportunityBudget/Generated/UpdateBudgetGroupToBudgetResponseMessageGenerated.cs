/*
 * Generated half of the update-budget-group response: a WCF message contract whose one body member
 * returns the budget group as saved. It also keeps an extension data slot for members this version
 * does not know.
 */
namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.Generated {
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.OpportunityBudget;
    
    
    [MessageContractAttribute()]
    public partial class UpdateBudgetGroupToBudgetResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Stays null unless the service sets it; the property passes the reference through without
        /// copying.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.OpportunityBudget.BudgetGroupDataContract _savedBudgetGroup;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.OpportunityBudget.BudgetGroupDataContract SavedBudgetGroup {
            get {
                return this._savedBudgetGroup;
            }
            set {
                this._savedBudgetGroup = value;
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
