/*
 * Carries a request to apply one value across a whole budget: the budget's identifier string, the
 * line value property type to change, and the new value, each a WCF body member. The new value is
 * text whatever the property type, so parsing it is left to the receiving side. Outside code
 * builds this message through the derived class in the parent namespace. That class needs a
 * request caller or request info and hands it through the generated base to the shared request
 * base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.SOA;

    [System.ServiceModel.MessageContractAttribute()]
    public partial class BudgetDataApplyGlobalValueRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private string _budgetUniqueIdentifier;
        
        /// <summary>
        /// Selects which line value property NewValue applies to. Like the other members, it is
        /// null until assigned.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineValuePropertyTypeDataContract _globalProperty;
        
        /// <summary>
        /// Null and an empty string stay distinct here; nothing maps one to the other.
        /// </summary>
        private string _newValue;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>
        /// Protected, so outside code cannot build this request without caller or request
        /// information.
        /// </summary>
        protected BudgetDataApplyGlobalValueRequestMessageGenerated() {
        }

        public BudgetDataApplyGlobalValueRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public BudgetDataApplyGlobalValueRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BudgetUniqueIdentifier {
            get {
                return this._budgetUniqueIdentifier;
            }
            set {
                this._budgetUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineValuePropertyTypeDataContract GlobalProperty {
            get {
                return this._globalProperty;
            }
            set {
                this._globalProperty = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string NewValue {
            get {
                return this._newValue;
            }
            set {
                this._newValue = value;
            }
        }

        /// <summary>
        /// Holds data the serializer could not map, for round-tripping through
        /// IExtensibleDataObject. It has no body-member attribute, so it is not part of the
        /// message.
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
    public partial class BudgetDataApplyGlobalValueRequestMessage : BudgetDataApplyGlobalValueRequestMessageGenerated
    {
        protected BudgetDataApplyGlobalValueRequestMessage()
        {
        }

        public BudgetDataApplyGlobalValueRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public BudgetDataApplyGlobalValueRequestMessage(RequestMessageInfo reqInfo) :
                base(reqInfo) 
        {
        }
    }
}
