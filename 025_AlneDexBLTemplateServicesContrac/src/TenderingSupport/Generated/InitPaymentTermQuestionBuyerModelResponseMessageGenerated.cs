/*
 * Reply to the buyer-side payment term question init. It carries the question being edited and the
 * list of term options as two message body parts, and both setters accept null without checks.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitPaymentTermQuestionBuyerModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.PaymentTermQuestionDataContract _questionInEdition;
        
        /// <summary>
        /// The setter does not check that this list matches the options already set on
        /// QuestionInEdition; keeping them consistent is up to whoever fills the message.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.PaymentTermOptionDataContract> _answerChoices;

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
        /// Keeps data-contract members that had no matching property so they survive a round trip;
        /// it is not itself a message part.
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
