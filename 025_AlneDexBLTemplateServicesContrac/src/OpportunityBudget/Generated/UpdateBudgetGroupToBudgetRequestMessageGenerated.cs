/*
 * Generated half of the request that updates a budget group within an opportunity budget: a WCF
 * message contract with two body members, the target budget id and the group data. Its
 * constructors forward the caller or request info to the shared base request type. The subclass
 * UpdateBudgetGroupToBudgetRequestMessage is what the client's UpdateBudgetGroupToBudget accepts.
 */
using Fenlalio.CommonLibrary.Common.Validation.FluentValidation;
namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.Generated {
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [MessageContractAttribute()]
    public partial class UpdateBudgetGroupToBudgetRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Nullable so a request can go out without an id; nothing in this type rejects a missing
        /// value.
        /// </summary>
        private System.Nullable<long> _opportunityBudgetId;
        
        /// <summary>
        /// The group reference is held as given, not copied, so later changes to that object show
        /// up in this message.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.OpportunityBudget.BudgetGroupDataContract _budgetGroup;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Reachable only from derived classes; outside code must pass a caller or request info.
        /// </summary>
        protected UpdateBudgetGroupToBudgetRequestMessageGenerated() {
        }
        
        public UpdateBudgetGroupToBudgetRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public UpdateBudgetGroupToBudgetRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [MessageBodyMemberAttribute()]
        public System.Nullable<long> OpportunityBudgetId {
            get {
                return this._opportunityBudgetId;
            }
            set {
                this._opportunityBudgetId = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.OpportunityBudget.BudgetGroupDataContract BudgetGroup {
            get {
                return this._budgetGroup;
            }
            set {
                this._budgetGroup = value;
            }
        }

        /// <summary>
        /// Holds unknown members that a data contract serializer met while reading, so they are not
        /// lost when the message is sent on.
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
