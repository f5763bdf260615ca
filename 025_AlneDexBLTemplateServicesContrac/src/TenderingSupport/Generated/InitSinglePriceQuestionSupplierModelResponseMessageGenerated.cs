/*
 * Returns a price question in edition, a currency string and a SaveToViewModel flag as body
 * members of a WCF response. The Generated class holds all three, and the empty subclass is the
 * type callers use.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContract()]
    public class InitSinglePriceQuestionSupplierModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.SinglePriceQuestionDataContract _singlePriceQuestionInEdition;
        
        /// <summary>
        /// A plain string with no format check; null or empty is stored and sent as given.
        /// </summary>
        private string _currentCurrency;
        
        /// <summary>
        /// Null means unset; GetValueOrDefault() turns it into false, and HasValue separates unset
        /// from an explicit false.
        /// </summary>
        private System.Nullable<bool> _saveToViewModel;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// No validation, and the currency is kept apart from the question, so nothing here ties
        /// the two together.
        /// </summary>
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.SinglePriceQuestionDataContract SinglePriceQuestionInEdition {
            get {
                return this._singlePriceQuestionInEdition;
            }
            set {
                this._singlePriceQuestionInEdition = value;
            }
        }

        [MessageBodyMember()]
        public string CurrentCurrency {
            get {
                return this._currentCurrency;
            }
            set {
                this._currentCurrency = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> SaveToViewModel {
            get {
                return this._saveToViewModel;
            }
            set {
                this._saveToViewModel = value;
            }
        }

        /// <summary>
        /// Holds members a serializer could not map, so they can be written back out.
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
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContract()]
    public class InitSinglePriceQuestionSupplierModelResponseMessage : Generated.InitSinglePriceQuestionSupplierModelResponseMessageGenerated
    {
    }
}
