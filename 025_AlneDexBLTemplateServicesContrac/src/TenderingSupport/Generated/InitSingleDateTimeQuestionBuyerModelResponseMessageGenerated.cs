/*
 * Sends the buyer-side date-time question being edited back as the single body part of a WCF
 * message contract derived from the shared response base. The getter and setter add no logic, so a
 * null question is sent unchanged.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated {
    using System;
    
    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class InitSingleDateTimeQuestionBuyerModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleDateTimeQuestionDataContract _singleDateTimeQuestionInEdition;
        
        /// <summary>
        /// Kept out of formatter-based serialization and used only through ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleDateTimeQuestionDataContract SingleDateTimeQuestionInEdition {
            get {
                return this._singleDateTimeQuestionInEdition;
            }
            set {
                this._singleDateTimeQuestionInEdition = value;
            }
        }
        
        /// <summary>
        /// Lets DataContractSerializer keep elements this type does not know so that they are
        /// written back out; it carries no body member attribute.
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
