/*
 * Reply to the supplier-side payment term question init. It carries the question in edition, its
 * option list and a nullable save flag, each as its own message body part. Every property is a
 * plain field store with no validation, so any combination of nulls can arrive.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitPaymentTermQuestionSupplierModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.PaymentTermQuestionDataContract _questionInEdition;
        
        /// <summary>
        /// Nothing ties this list to the options recorded on QuestionInEdition; the two are set
        /// independently.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.PaymentTermOptionDataContract> _answerChoices;

        /// <summary>
        /// Nullable, so three states are possible: null when the sender never set it, true, or
        /// false.
        /// </summary>
        private System.Nullable<bool> _saveToViewModel;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.PaymentTermQuestionDataContract QuestionInEdition
        {
            get
            {
                return this._questionInEdition;
            }
            set
            {
                this._questionInEdition = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.PaymentTermOptionDataContract> AnswerChoices
        {
            get
            {
                return this._answerChoices;
            }
            set
            {
                this._answerChoices = value;
            }
        }

        /// <summary>
        /// A reader that needs a plain bool must choose how to treat null, for example with
        /// GetValueOrDefault(), which maps null to false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SaveToViewModel
        {
            get
            {
                return this._saveToViewModel;
            }
            set
            {
                this._saveToViewModel = value;
            }
        }
        
        /// <summary>
        /// Keeps data-contract members the serializer could not map, so they are written back out;
        /// it is not one of the message parts.
        /// </summary>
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
