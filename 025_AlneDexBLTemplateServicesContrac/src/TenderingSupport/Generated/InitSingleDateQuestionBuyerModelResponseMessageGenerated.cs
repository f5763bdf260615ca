/*
 * Carries the date question being edited back to the buyer side as the body of a WCF message
 * contract, on top of the shared response base class. Its one body member is a plain get/set with
 * no checks, so a null question is sent as it is.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated {
    using System;
    
    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class InitSingleDateQuestionBuyerModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        private global::AlneDex.Services.Marketplace.Contracts.TenderingSupport.SingleDateQuestionDataContract _singleDateQuestionInEdition;
        
        /// <summary>
        /// NonSerialized keeps this field out of formatter-based serialization; it is reached only
        /// through the ExtensionData property below.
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
        
        /// <summary>
        /// Part of IExtensibleDataObject: DataContractSerializer stores elements it does not
        /// recognise here so that they survive a read-and-resend round trip. It carries no
        /// MessageBodyMember attribute, so it is not a body part.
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
