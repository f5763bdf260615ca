/*
 * Sends the buyer-side logical question being edited back as the single body part of a message
 * contract on the shared response base. There is no validation, so a null question is sent
 * unchanged.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated {
    using System;
    
    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class InitSingleLogicalQuestionBuyerModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleLogicalQuestionDataContract _singleLogicalQuestionInEdition;
        
        /// <summary>
        /// NonSerialized keeps this field out of formatter-based serialization; it backs
        /// ExtensionData only.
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
        /// Keeps data-contract elements not known to this type for round trips; it has no body
        /// member attribute.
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
