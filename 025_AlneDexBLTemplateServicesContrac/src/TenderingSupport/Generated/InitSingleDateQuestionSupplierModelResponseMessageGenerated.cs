/*
 * Returns the supplier-side date question being edited, together with an optional flag for saving
 * to the view model, as WCF message body parts on the shared response base. Both setters store
 * whatever they are given.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated {
    using System;
    
    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class InitSingleDateQuestionSupplierModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleDateQuestionDataContract _singleDateQuestionInEdition;
        
        /// <summary>
        /// Nullable, so the response can leave the flag unset; null, false and true are three
        /// distinct states that a receiver has to tell apart.
        /// </summary>
        private System.Nullable<bool> _saveToViewModel;
        
        /// <summary>
        /// Excluded from formatter-based serialization; it exists only to back ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleDateQuestionDataContract SingleDateQuestionInEdition {
            get {
                return this._singleDateQuestionInEdition;
            }
            set {
                this._singleDateQuestionInEdition = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SaveToViewModel {
            get {
                return this._saveToViewModel;
            }
            set {
                this._saveToViewModel = value;
            }
        }
        
        /// <summary>
        /// Holds unknown data-contract elements for round trips; it is not part of the message
        /// body.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
