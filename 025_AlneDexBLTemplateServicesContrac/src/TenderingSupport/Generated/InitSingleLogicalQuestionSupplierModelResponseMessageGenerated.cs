/*
 * Returns everything the supplier-side logical question editor is given at initialisation, as four
 * WCF message body parts on the shared response base: the question being edited, a single
 * key/value pair named for the selected evaluation option, a custom list of key/value pairs named
 * for qualitative options, and an optional save-to-view-model flag. Every property is a plain
 * get/set, so any of them can be null, and the list may be empty or hold duplicate keys because
 * nothing here checks it. Receivers have to cope with each of these cases.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated {
    using System;
    
    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class InitSingleLogicalQuestionSupplierModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleLogicalQuestionDataContract _singleLogicalQuestionInEdition;
        
        /// <summary>
        /// One key/value pair rather than a list, so this member holds at most one selected option;
        /// null means none was set.
        /// </summary>
        private global::Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract _valueForEvaluationOptionSelected;
        
        /// <summary>
        /// A CustomListDataContract of key/value pairs, sent as one body part; its element order
        /// and contents are whatever the sender put in.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _defineValueQualitativeOptions;
        
        /// <summary>
        /// A nullable bool, so null, false and true are distinct states for the receiver.
        /// </summary>
        private System.Nullable<bool> _saveToViewModel;
        
        /// <summary>
        /// Excluded from formatter-based serialization and used only through ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleLogicalQuestionDataContract SingleLogicalQuestionInEdition {
            get {
                return this._singleLogicalQuestionInEdition;
            }
            set {
                this._singleLogicalQuestionInEdition = value;
            }
        }
        
        /// <summary>
        /// Typed as the common library's KeyValuePairDataContract, so it shares its shape with the
        /// entries of the options list below.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract ValueForEvaluationOptionSelected {
            get {
                return this._valueForEvaluationOptionSelected;
            }
            set {
                this._valueForEvaluationOptionSelected = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> DefineValueQualitativeOptions {
            get {
                return this._defineValueQualitativeOptions;
            }
            set {
                this._defineValueQualitativeOptions = value;
            }
        }
        
        /// <summary>
        /// Left null unless the sender sets it, which is not the same as false.
        /// </summary>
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
        /// Stores elements DataContractSerializer does not recognise so that they survive a round
        /// trip; it is not part of the message body.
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
