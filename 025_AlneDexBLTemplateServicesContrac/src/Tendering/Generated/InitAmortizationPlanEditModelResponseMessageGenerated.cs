/*
 * Response message for an amortization plan edit model, returning the current plan, a model key
 * string, two optional payment switches and an optional amortization id. Each value is its own
 * body member over a plain field, and no member depends on another in this class. A null plan can
 * therefore arrive alongside a set AmortizationID. Only the compiler-supplied public parameterless
 * constructor is available.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract()]
    public class InitAmortizationPlanEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null unless the service assigns a plan.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.AmortizationPlanDataContract _currentAmortizationPlan;
        
        /// <summary>
        /// Returned as an opaque string; this class gives it no format.
        /// </summary>
        private string _modelKey;
        
        /// <summary>
        /// UseAdvancePayment and UsePaymentPlan are nullable, so each has three states, and null
        /// means the service left it unset. A test such as UsePaymentPlan == true yields false for
        /// null.
        /// </summary>
        private System.Nullable<bool> _useAdvancePayment;

        private System.Nullable<bool> _usePaymentPlan;

        /// <summary>
        /// A nullable int, unlike the long ids used by other messages here, so values above
        /// int.MaxValue cannot be carried.
        /// </summary>
        private System.Nullable<int> _amortizationID;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.AmortizationPlanDataContract CurrentAmortizationPlan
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
        
        [System.ServiceModel.MessageBodyMember()]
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
        
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> UseAdvancePayment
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
        
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> UsePaymentPlan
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
        
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<int> AmortizationID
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
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
