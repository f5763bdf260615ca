/*
 * Defines the response to the buyer-side multiple choice question edit initialization, as a WCF
 * message contract. It returns the question and the choice being edited, a list of selected choice
 * ids, and three nullable paging numbers: PageNumber, StartIndex and EndIndex. The class links
 * none of these values, so any mix of set and null members is accepted. All members stay null
 * after the public parameterless constructor.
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
    public class InitMultipleChoiceQuestionBuyerEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        private MultipleChoiceQuestionDataContract _multipleChoiceQuestionInEdition;

        /// <summary>
        /// Independent of MultipleChoiceQuestionInEdition. Nothing here checks that this choice
        /// belongs to that question.
        /// </summary>
        private MultipleChoiceQuestionChoiceDataContract _choiceInEdition;

        /// <summary>
        /// A CustomListDataContract of long ids that the class never creates. It is null unless a
        /// list is assigned.
        /// </summary>
        private CustomListDataContract<long> _selectedChoices;

        /// <summary>
        /// Each of the three paging values is nullable and stored as given. The class enforces no
        /// range or order, so for example a StartIndex of 10 with an EndIndex of 5, or a PageNumber
        /// with no indexes, is kept unchanged.
        /// </summary>
        private Nullable<int> _pageNumber;

        private Nullable<int> _startIndex;

        private Nullable<int> _endIndex;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
	    [MessageBodyMember()]
        public MultipleChoiceQuestionDataContract MultipleChoiceQuestionInEdition {
            get {
                return _multipleChoiceQuestionInEdition;
            }
            set {
                _multipleChoiceQuestionInEdition = value;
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
        public CustomListDataContract<long> SelectedChoices {
            get {
                return _selectedChoices;
            }
            set {
                _selectedChoices = value;
            }
        }

	    [MessageBodyMember()]
        public Nullable<int> PageNumber {
            get {
                return _pageNumber;
            }
            set {
                _pageNumber = value;
            }
        }

	    [MessageBodyMember()]
        public Nullable<int> StartIndex {
            get {
                return _startIndex;
            }
            set {
                _startIndex = value;
            }
        }

	    [MessageBodyMember()]
        public Nullable<int> EndIndex {
            get {
                return _endIndex;
            }
            set {
                _endIndex = value;
            }
        }

	        /// <summary>
	        /// Kept for IExtensibleDataObject. It is not a body member, so it is not transmitted.
	        /// </summary>
	        public ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
	 public InitMultipleChoiceQuestionBuyerEditModelResponseMessageGenerated() { }
    }
}
