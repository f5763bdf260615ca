/*
 * Response message body that returns a delivery-conditions question under edit and the list of
 * delivery condition items offered as answers, written in that order. The class declares no
 * constructor, so both members start null and are filled in only through their setters.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
        
    #pragma warning disable 1591
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class InitDeliveryConditionsQuestionBuyerModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.DeliveryConditionsQuestionDataContract _questionInEdition;

        /// <summary>
        /// A CustomListDataContract of DeliveryConditionItemDataContract; null and an empty list
        /// are different values, and nothing here links the items to the question's own data.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.DeliveryConditionItemDataContract> _answerChoices;

        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute(Order=0)]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.DeliveryConditionsQuestionDataContract QuestionInEdition
        {
            get
            {
                return _questionInEdition;
            }
            set
            {
                _questionInEdition = value;
            }
        }
        
        /// <summary>
        /// Order=1, so the choices follow QuestionInEdition in the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=1)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.DeliveryConditionItemDataContract> AnswerChoices
        {
            get
            {
                return _answerChoices;
            }
            set
            {
                _answerChoices = value;
            }
        }
        
        /// <summary>
        /// Untagged and backed by a NonSerialized field; it is kept for IExtensibleDataObject only.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
    
    #pragma warning restore 1591
}
