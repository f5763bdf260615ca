/*
 * Carries the buyer-side email question being edited back as the only body part of a WCF message
 * contract on the shared response base. The property is a plain get/set with no checks, so a null
 * question is sent as it is.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated {
    using System;
    
    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class InitSingleEmailQuestionBuyerModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleEmailQuestionDataContract _singleEmailQuestionInEdition;
        
        /// <summary>
        /// Excluded from formatter-based serialization and reached only through ExtensionData.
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
        
        /// <summary>
        /// IExtensibleDataObject storage for elements DataContractSerializer does not recognise; it
        /// carries no body member attribute.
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
