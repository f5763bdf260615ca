/*
 * Generated half of the save-budget request: a WCF message contract with one body member that
 * carries the budget data to save. It sits on top of the shared base request type, which receives
 * the caller or request info through the public constructors. The subclass
 * SaveOpportunityBudgetRequestMessage is the type the service client's SaveOpportunityBudget
 * accepts.
 */
using Fenlalio.CommonLibrary.Common.Validation.FluentValidation;
namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.Generated {
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.OpportunityBudget;
    
    
    [MessageContractAttribute()]
    public partial class SaveOpportunityBudgetRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Backing field for the budget body member; the property stores and returns this reference
        /// unchanged, with no copy or check.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.OpportunityBudget.BudgetDataContract _opportunityBudget;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Only derived classes can call this parameterless constructor; outside code must supply a
        /// caller or request info.
        /// </summary>
        protected SaveOpportunityBudgetRequestMessageGenerated() {
        }
        
        public SaveOpportunityBudgetRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public SaveOpportunityBudgetRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.OpportunityBudget.BudgetDataContract OpportunityBudget {
            get {
                return this._opportunityBudget;
            }
            set {
                this._opportunityBudget = value;
            }
        }
        
        /// <summary>
        /// Part of IExtensibleDataObject: a data contract serializer parks members it does not
        /// recognise here so they can be written back out on the next send.
        /// </summary>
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
