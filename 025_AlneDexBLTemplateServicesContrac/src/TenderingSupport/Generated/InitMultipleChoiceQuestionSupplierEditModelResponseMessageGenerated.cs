/*
 * Carries the reply for initialising the supplier-side edit of a multiple-choice question as a WCF
 * message contract. Each property marked as a message body member becomes one part of the message
 * body. Each setter stores its value with no checks, so null is passed through unchanged.
 * ExtensionData has no body-member attribute, so it is not one of the message parts.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitMultipleChoiceQuestionSupplierEditModelResponseMessageGenerated : ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.MultipleChoiceQuestionDataContract _multipleChoiceQuestionInEdition;
        
        private string _selectedChoiceNameToUploadFile;
        
        /// <summary>
        /// A null list and an empty list are different values here and nothing turns one into the
        /// other, so a reader has to handle both.
        /// </summary>
        private CustomListDataContract<string> _selectedMultipleAnswersList;

        private KeyValuePairDataContract _valueForEvaluationOptionSelected;

        /// <summary>
        /// Holds key/value pairs as given; the setter does not check for duplicate keys or any
        /// ordering, so a receiver must not assume either.
        /// </summary>
        private CustomListDataContract<KeyValuePairDataContract> _defineValueQualitativeOptions;

        /// <summary>
        /// Nullable so that "not set" (null) can be told apart from an explicit false; a reader
        /// must decide what null means, for example by using GetValueOrDefault(), which treats it
        /// as false.
        /// </summary>
        private System.Nullable<bool> _saveToViewModel;
        
        /// <summary>
        /// NonSerialized keeps this field out of field-based runtime serialization; the
        /// data-contract serializer reaches it only through the ExtensionData property.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.MultipleChoiceQuestionDataContract MultipleChoiceQuestionInEdition
        {
            get
            {
                return this._multipleChoiceQuestionInEdition;
            }
            set
            {
                this._multipleChoiceQuestionInEdition = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SelectedChoiceNameToUploadFile
        {
            get
            {
                return this._selectedChoiceNameToUploadFile;
            }
            set
            {
                this._selectedChoiceNameToUploadFile = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<System.String> SelectedMultipleAnswersList
        {
            get
            {
                return this._selectedMultipleAnswersList;
            }
            set
            {
                this._selectedMultipleAnswersList = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public KeyValuePairDataContract ValueForEvaluationOptionSelected
        {
            get
            {
                return this._valueForEvaluationOptionSelected;
            }
            set
            {
                this._valueForEvaluationOptionSelected = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<KeyValuePairDataContract> DefineValueQualitativeOptions
        {
            get
            {
                return this._defineValueQualitativeOptions;
            }
            set
            {
                this._defineValueQualitativeOptions = value;
            }
        }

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
        /// Keeps the members the data-contract serializer read but could not map to a property, so
        /// they can be written back out on a round trip.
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
