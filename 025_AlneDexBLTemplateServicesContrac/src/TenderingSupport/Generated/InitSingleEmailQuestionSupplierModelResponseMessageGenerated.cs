/*
 * Returns the supplier-side email question being edited and an optional save-to-view-model flag as
 * message body parts, built on the shared response base. Both setters store whatever value they
 * are given.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated {
    using System;
    
    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class InitSingleEmailQuestionSupplierModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleEmailQuestionDataContract _singleEmailQuestionInEdition;
        
        /// <summary>
        /// Nullable, so the flag can be left unset; a receiver has to tell null apart from an
        /// explicit false.
        /// </summary>
        private System.Nullable<bool> _saveToViewModel;
        
        /// <summary>
        /// Kept out of formatter-based serialization; it only backs ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleEmailQuestionDataContract SingleEmailQuestionInEdition {
            get {
                return this._singleEmailQuestionInEdition;
            }
            set {
                this._singleEmailQuestionInEdition = value;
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
        /// Holds elements this type does not know so that they survive a DataContractSerializer
        /// round trip; it is not a body part.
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
