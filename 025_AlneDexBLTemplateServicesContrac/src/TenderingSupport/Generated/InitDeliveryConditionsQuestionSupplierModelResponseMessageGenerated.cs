/*
 * Response message body for the supplier side. It returns the delivery-conditions question under
 * edit, its answer choices and a nullable flag, in body order 0, 1 and 2. Compared with the
 * buyer-side response, its only addition is SaveToViewModel. The class computes nothing: every
 * member starts null and holds whatever its setter was given.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
        
    #pragma warning disable 1591
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class InitDeliveryConditionsQuestionSupplierModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.DeliveryConditionsQuestionDataContract _questionInEdition;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.DeliveryConditionItemDataContract> _answerChoices;

        /// <summary>
        /// null, false and true are distinct values here; treating null as false is a choice left
        /// to the receiver, not one this class makes.
        /// </summary>
        private System.Nullable<bool> _saveToViewModel;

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
        /// Order=2 makes the flag the last body element; a new member needs a higher number to keep
        /// the existing positions.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Order=2)]
        public System.Nullable<bool> SaveToViewModel
        {
            get
            {
                return _saveToViewModel;
            }
            set
            {
                _saveToViewModel = value;
            }
        }
        
        /// <summary>
        /// No MessageBodyMember attribute, so it stays out of the message body.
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
