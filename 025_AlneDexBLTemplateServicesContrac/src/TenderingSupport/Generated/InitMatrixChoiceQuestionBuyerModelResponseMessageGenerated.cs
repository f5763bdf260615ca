/*
 * Defines the response to the buyer-side matrix choice question initialization, as a WCF message
 * contract with six body members: the question, the choice and the line being edited, an evidence
 * flag, and two lists of selected ids. No member depends on another in this class, so each one can
 * be set, or left null, independently. The public parameterless constructor leaves all six members
 * null.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.PExceptions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Contracts;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using AlneDex.BLTemplate.Services.Contracts.TenderingSupport;
	
 [MessageContract()]
    public class InitMatrixChoiceQuestionBuyerModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        private MatrixChoiceQuestionDataContract _matrixChoiceQuestionInEdition;

        /// <summary>
        /// Typed as MultipleChoiceQuestionChoiceDataContract, not as a matrix-specific type, even
        /// though the response is for a matrix choice question.
        /// </summary>
        private MultipleChoiceQuestionChoiceDataContract _choiceInEdition;

        private MatrixChoiceQuestionLineDataContract _lineInEdition;

        /// <summary>
        /// Nullable, so it has three states: true, false, or null when it is never assigned.
        /// Readers must not treat null as false.
        /// </summary>
        private Nullable<bool> _isEvidenceRequired;

        /// <summary>
        /// Holds ids as a CustomListDataContract of long values. The class never creates the list,
        /// so it is null unless a list is assigned. Readers must tell a null list apart from an
        /// empty one.
        /// </summary>
        private CustomListDataContract<long> _selectedQuestions;

        /// <summary>
        /// Same list type as SelectedQuestions and just as independent. Nothing here keeps the two
        /// lists aligned or of equal length.
        /// </summary>
        private CustomListDataContract<long> _selectedChoices;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
	    [MessageBodyMember()]
        public MatrixChoiceQuestionDataContract MatrixChoiceQuestionInEdition {
            get {
                return _matrixChoiceQuestionInEdition;
            }
            set {
                _matrixChoiceQuestionInEdition = value;
            }
        }

	    [MessageBodyMember()]
        public MultipleChoiceQuestionChoiceDataContract ChoiceInEdition {
            get {
                return _choiceInEdition;
            }
            set {
                _choiceInEdition = value;
            }
        }

	    [MessageBodyMember()]
        public MatrixChoiceQuestionLineDataContract LineInEdition {
            get {
                return _lineInEdition;
            }
            set {
                _lineInEdition = value;
            }
        }

	    [MessageBodyMember()]
        public Nullable<bool> IsEvidenceRequired {
            get {
                return _isEvidenceRequired;
            }
            set {
                _isEvidenceRequired = value;
            }
        }

	    [MessageBodyMember()]
        public CustomListDataContract<long> SelectedQuestions {
            get {
                return _selectedQuestions;
            }
            set {
                _selectedQuestions = value;
            }
        }

	    [MessageBodyMember()]
        public CustomListDataContract<long> SelectedChoices {
            get {
                return _selectedChoices;
            }
            set {
                _selectedChoices = value;
            }
        }

	        /// <summary>
	        /// Not marked as a body member, so only IExtensibleDataObject uses it and it never
	        /// appears in the message.
	        /// </summary>
	        public ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
	 public InitMatrixChoiceQuestionBuyerModelResponseMessageGenerated() { }
    }
}
