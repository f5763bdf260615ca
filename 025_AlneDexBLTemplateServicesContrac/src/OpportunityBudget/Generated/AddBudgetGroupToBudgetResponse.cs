/*
 * Defines the reply to adding a budget group as a single WCF body member holding the saved group
 * record. It is built with the implicit public parameterless constructor and filled through the
 * property. The derived class in the parent namespace adds no members.
 */
namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.OpportunityBudget;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class AddBudgetGroupToBudgetResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private AlneDex.Services.Marketplace.Contracts.OpportunityBudget.BudgetGroupDataContract _savedBudgetGroup;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>
        /// The only body member. With no flag or error text beside it, a reply whose property was
        /// never set carries null here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.OpportunityBudget.BudgetGroupDataContract SavedBudgetGroup {
            get {
                return this._savedBudgetGroup;
            }
            set {
                this._savedBudgetGroup = value;
            }
        }

        /// <summary>
        /// Preserves unmapped serializer data. It is not written into the message body.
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
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.OpportunityBudget;
    using Fenlalio.CommonLibrary.SOA;

    [System.ServiceModel.MessageContractAttribute()]
    public partial class AddBudgetGroupToBudgetResponseMessage : AddBudgetGroupToBudgetResponseMessageGenerated
    {
    }
}
