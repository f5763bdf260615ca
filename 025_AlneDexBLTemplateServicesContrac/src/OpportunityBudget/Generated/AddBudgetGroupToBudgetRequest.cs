/*
 * Carries a request to attach a budget group to an opportunity budget: the target budget's numeric
 * id and the group record, both WCF body members. The derived class in the parent namespace
 * forwards its constructors to the generated base. The base passes the request caller or request
 * info on to the shared request base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.OpportunityBudget;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class AddBudgetGroupToBudgetRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// A non-nullable long, so an unset id is sent as 0 and cannot be told apart from an
        /// explicit 0.
        /// </summary>
        private long _opportunityBudgetId;
        
        /// <summary>
        /// Null unless assigned; the setter stores the reference without checking it.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.OpportunityBudget.BudgetGroupDataContract _budgetGroup;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>
        /// Protected, so outside code must use a constructor that takes caller or request
        /// information.
        /// </summary>
        protected AddBudgetGroupToBudgetRequestMessageGenerated() {
        }

        public AddBudgetGroupToBudgetRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public AddBudgetGroupToBudgetRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long OpportunityBudgetId {
            get {
                return this._opportunityBudgetId;
            }
            set {
                this._opportunityBudgetId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.OpportunityBudget.BudgetGroupDataContract BudgetGroup {
            get {
                return this._budgetGroup;
            }
            set {
                this._budgetGroup = value;
            }
        }

        /// <summary>
        /// Holds data the serializer could not map, for round-tripping through
        /// IExtensibleDataObject. Without a body-member attribute, the message contract leaves it
        /// out.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget
{
    using AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.Generated;
    using Fenlalio.CommonLibrary.SOA;

    [System.ServiceModel.MessageContractAttribute()]
    public partial class AddBudgetGroupToBudgetRequestMessage : AddBudgetGroupToBudgetRequestMessageGenerated
    {
        protected AddBudgetGroupToBudgetRequestMessage()
        {
        }

        public AddBudgetGroupToBudgetRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public AddBudgetGroupToBudgetRequestMessage(RequestMessageInfo reqInfo) :
                base(reqInfo) 
        {
        }
    }
}
