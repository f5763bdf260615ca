/*
 * Defines the WCF request and response message contracts for initialising a procurement contract
 * amortization plan edit model. The request has no body members of its own. The response returns
 * the AmortizationPlanDataContract along with a model key, advance payment and payment plan flags,
 * an amortization id, an expected update total and invoice issue date, and the contract value. All
 * members are bare get/set pairs with no validation, so every value is null until set. The
 * generated partial classes hold the members, and the unsuffixed subclasses only forward
 * constructors.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    
    
    [MessageContract()]
    public partial class InitProcurementContractAmortizationPlanEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Protected, so other code must build the request from an IRequestCaller or a
        /// RequestMessageInfo.
        /// </summary>
        protected InitProcurementContractAmortizationPlanEditModelRequestMessageGenerated()
        {
        }
        public InitProcurementContractAmortizationPlanEditModelRequestMessageGenerated(IRequestCaller reqCaller) : 
            base(reqCaller)
        {
        }
        public InitProcurementContractAmortizationPlanEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
            base(reqInfo)
        {
        }
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
    
    [MessageContract()]
    public partial class InitProcurementContractAmortizationPlanEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Every field starts null; the decimals, date, id and flags are Nullable&lt;T&gt;, so
        /// readers must test HasValue before using Value.
        /// </summary>
        private AmortizationPlanDataContract _currentAmortizationPlan;
        private string _modelKey;
        private Nullable<bool> _useAdvancePayment;
        private Nullable<bool> _usePaymentPlan;
        private Nullable<int> _amortizationID;
        private Nullable<decimal> _expectedTotalUpdateValue;
        private Nullable<DateTime> _expectedInvoiceUpdateIssueDate;
        private Nullable<decimal> _contractValue;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public AmortizationPlanDataContract CurrentAmortizationPlan
        {
            get
            {
                return this._currentAmortizationPlan;
            }
            set
            {
                this._currentAmortizationPlan = value;
            }
        }
        
        [MessageBodyMember()]
        public string ModelKey
        {
            get
            {
                return this._modelKey;
            }
            set
            {
                this._modelKey = value;
            }
        }
        
        /// <summary>
        /// UseAdvancePayment and UsePaymentPlan are independent flags; both true, both false, or
        /// either null are all stored as given.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<bool> UseAdvancePayment
        {
            get
            {
                return this._useAdvancePayment;
            }
            set
            {
                this._useAdvancePayment = value;
            }
        }
        
        [MessageBodyMember()]
        public Nullable<bool> UsePaymentPlan
        {
            get
            {
                return this._usePaymentPlan;
            }
            set
            {
                this._usePaymentPlan = value;
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt; kept apart from CurrentAmortizationPlan; nothing here checks that it
        /// matches the plan's own data.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<int> AmortizationID
        {
            get
            {
                return this._amortizationID;
            }
            set
            {
                this._amortizationID = value;
            }
        }
        
        /// <summary>
        /// No bound or sign check is made, and nothing relates this value to ContractValue, so a
        /// total above the contract value is stored as given.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<decimal> ExpectedTotalUpdateValue
        {
            get
            {
                return this._expectedTotalUpdateValue;
            }
            set
            {
                this._expectedTotalUpdateValue = value;
            }
        }
        
        /// <summary>
        /// The setter stores the DateTime as given, with no change to its Kind or time of day.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<DateTime> ExpectedInvoiceUpdateIssueDate
        {
            get
            {
                return this._expectedInvoiceUpdateIssueDate;
            }
            set
            {
                this._expectedInvoiceUpdateIssueDate = value;
            }
        }
        
        /// <summary>
        /// Nullable&lt;decimal&gt; that is null, not 0, when no value was set, so any sum over it
        /// must handle the null case.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<decimal> ContractValue
        {
            get
            {
                return this._contractValue;
            }
            set
            {
                this._contractValue = value;
            }
        }
        
        /// <summary>
        /// Lacks a MessageBodyMember, so it is not a body part; it only holds the
        /// IExtensibleDataObject payload.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContract()]
    public partial class InitProcurementContractAmortizationPlanEditModelRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.InitProcurementContractAmortizationPlanEditModelRequestMessageGenerated
    {
        protected InitProcurementContractAmortizationPlanEditModelRequestMessage() : 
                base()
        {
        }
        /// <summary>
        /// Passes the caller unchanged through the generated class to RequestMessageDataContract.
        /// </summary>
        public InitProcurementContractAmortizationPlanEditModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public InitProcurementContractAmortizationPlanEditModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
    
    [MessageContract()]
    public partial class InitProcurementContractAmortizationPlanEditModelResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.InitProcurementContractAmortizationPlanEditModelResponseMessageGenerated
    {
    }
}
