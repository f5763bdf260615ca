/*
 * Defines the reply to a global budget value change as a single boolean WCF body member. The
 * derived class in the parent namespace adds nothing.
 */
namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class BudgetDataApplyGlobalValueResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Defaults to false, so a reply whose value was never assigned reads as false.
        /// </summary>
        private bool _result;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>
        /// No explicit Name is given, so the lowercase property name is the body element name;
        /// renaming it changes the wire contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool result {
            get {
                return this._result;
            }
            set {
                this._result = value;
            }
        }

        /// <summary>
        /// Not a body member, so only the boolean travels in the message.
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
    using Fenlalio.CommonLibrary.SOA;

    [System.ServiceModel.MessageContractAttribute()]
    public partial class BudgetDataApplyGlobalValueResponseMessage : BudgetDataApplyGlobalValueResponseMessageGenerated
    {
    }
}
