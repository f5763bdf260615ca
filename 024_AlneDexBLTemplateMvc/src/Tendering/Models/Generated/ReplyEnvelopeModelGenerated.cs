/*
 * Defines an abstract, serializable view model whose state lives in a tree of value nodes under
 * MVCInstanceModelBase. The constructor records the optional init action and perspective, sets the
 * model's node identity with itself as owner, creates one value node per property, registers each
 * through AddChildNode and then binds a ReplyEnvelopeModelValidator. Each node property returns
 * its backing field and has a protected setter, so only subclasses can replace a node. InitAction
 * and CurrentPerspective fall back to Edit and Default when left null, and IsDirty ORs the base
 * flag with every node's own flag.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;

// ReSharper disable once CheckNamespace
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// The entity represents a user interface view model. It is used for all request and viewing actions.<br/>
    /// This class is generated and should not be changed!
    /// </summary>
    [Serializable]
    public abstract class ReplyEnvelopeModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Returns the action passed to the constructor or set later. When that is null, the first
        /// read writes Edit into the field, so later reads, and any serialized copy of the field,
        /// hold Edit rather than null.
        /// </summary>
        public ReplyEnvelopeInitActionEnum InitAction
        {
            get
            {
                // The fallback only applies while the field is null, so a value given through the
                // constructor or the setter is never overwritten by Edit.
                if (!_initAction.HasValue)
                {
                    _initAction = ReplyEnvelopeInitActionEnum.Edit;
                }

                return _initAction.Value;
            }
            // Assigning here replaces any stored fallback. Because the property type is not
            // nullable, this setter cannot put the field back to null.
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Unlike InitAction, a null perspective is never written back: each read returns Default
        /// while the field stays null. Example: for a model built with (null, null), reading both
        /// properties yields Edit and Default, after which _initAction holds Edit but
        /// _enumCurrentPerspective is still null.
        /// </summary>
        public ReplyEnvelopePerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    return ReplyEnvelopePerspectiveEnum.Default;
                }

                return _enumCurrentPerspective.Value;
            }
            // A value set here overrides the constructor's initPerspective. The Default returned
            // before any assignment is only a fallback, never a stored value.
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        
        /// <summary>
        /// Every node property follows this pattern. The getter returns the backing field that the
        /// constructor filled, and the protected setter only swaps that field. The setter does not
        /// call AddChildNode, so this class does not register a node assigned after construction as
        /// a child, while IsDirty reads the new field.
        /// </summary>
        public virtual StringValueNode ProcedureDocumentUniqueIdentifier
        {
            get
            {
                return _procedureDocumentUniqueIdentifier;
            }
            protected set
            {
                _procedureDocumentUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// The typed state nodes here and in the next two properties sit beside separate string
        /// nodes for their texts. Nothing in this class keeps a state and its text in step.
        /// </summary>
        public virtual ReplyStateValueNode ReplyBaseState
        {
            get
            {
                return _replyBaseState;
            }
            protected set
            {
                _replyBaseState = value;
            }
        }

        public virtual SalesContractStateValueNode SalesContractState
        {
            get
            {
                return _salesContractState;
            }
            protected set
            {
                _salesContractState = value;
            }
        }

        public virtual ProcurementContractStateValueNode ProcurementContractState
        {
            get
            {
                return _procurementContractState;
            }
            protected set
            {
                _procurementContractState = value;
            }
        }

        /// <summary>
        /// This text node is independent of ProcurementContractState. The two only agree if the
        /// code filling the model sets both, and the same holds for SalesContractStateText and
        /// ProcurementContractModificationStateText further down.
        /// </summary>
        public virtual StringValueNode ProcurementContractStateText
        {
            get
            {
                return _procurementContractStateText;
            }
            protected set
            {
                _procurementContractStateText = value;
            }
        }

        /// <summary>
        /// The identifier and key properties in this class are plain string nodes. The model itself
        /// never checks their format and never checks that they refer to anything.
        /// </summary>
        public virtual StringValueNode SalesContractUniqueIdentifier
        {
            get
            {
                return _salesContractUniqueIdentifier;
            }
            protected set
            {
                _salesContractUniqueIdentifier = value;
            }
        }

        public virtual StringValueNode DocumentGroupUniqueIdentifier
        {
            get
            {
                return _documentGroupUniqueIdentifier;
            }
            protected set
            {
                _documentGroupUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Holds a PlaceDocTypeValueNode, a typed node rather than a string, created fresh in the
        /// constructor like every other node.
        /// </summary>
        public virtual PlaceDocTypeValueNode MainDocumentType
        {
            get
            {
                return _mainDocumentType;
            }
            protected set
            {
                _mainDocumentType = value;
            }
        }

        public virtual StringValueNode MainDocumentUniqueIdentifier
        {
            get
            {
                return _mainDocumentUniqueIdentifier;
            }
            protected set
            {
                _mainDocumentUniqueIdentifier = value;
            }
        }

        public virtual StringValueNode SignatureType
        {
            get
            {
                return _signatureType;
            }
            protected set
            {
                _signatureType = value;
            }
        }

        /// <summary>
        /// The type is written with its full namespace, so it binds to the Marketplace Tendering
        /// type no matter what other imported or enclosing namespaces contain. The field and the
        /// constructor use the same qualified name.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode CurrentEnvelope
        {
            get
            {
                return _currentEnvelope;
            }
            protected set
            {
                _currentEnvelope = value;
            }
        }

        public virtual StringValueNode RequestIdentifier
        {
            get
            {
                return _requestIdentifier;
            }
            protected set
            {
                _requestIdentifier = value;
            }
        }

        /// <summary>
        /// A single ReplyEnvelopeItemDocModelValueNode rather than a collection node, so it holds
        /// one item at a time.
        /// </summary>
        public virtual ReplyEnvelopeItemDocModelValueNode DocumentForUpload
        {
            get
            {
                return _documentForUpload;
            }
            protected set
            {
                _documentForUpload = value;
            }
        }

        /// <summary>
        /// The three document counters are independent Int32 nodes. Example: with
        /// RequestedDocuments at 5 and SubmitedDocuments at 3, MissingDocuments keeps whatever
        /// value was set on it, because this class does not compute 2.
        /// </summary>
        public virtual Int32ValueNode RequestedDocuments
        {
            get
            {
                return _requestedDocuments;
            }
            protected set
            {
                _requestedDocuments = value;
            }
        }

        public virtual Int32ValueNode SubmitedDocuments
        {
            get
            {
                return _submitedDocuments;
            }
            protected set
            {
                _submitedDocuments = value;
            }
        }

        public virtual Int32ValueNode MissingDocuments
        {
            get
            {
                return _missingDocuments;
            }
            protected set
            {
                _missingDocuments = value;
            }
        }

        /// <summary>
        /// A collection node created once in the constructor. Since the protected setter does not
        /// re-register a replacement, changing the contents of this instance keeps the registered
        /// child and the field the same object.
        /// </summary>
        public virtual DocumentModelValueNodeCollectionValueNode CompanyDocuments
        {
            get
            {
                return _companyDocuments;
            }
            protected set
            {
                _companyDocuments = value;
            }
        }

        /// <summary>
        /// InvalidSignatures and SelectedDocumentsList share the Int64ValueNodeCollection type but
        /// are separate instances, so entries added to one never appear in the other.
        /// </summary>
        public virtual Int64ValueNodeCollection InvalidSignatures
        {
            get
            {
                return _invalidSignatures;
            }
            protected set
            {
                _invalidSignatures = value;
            }
        }

        public virtual Int64ValueNodeCollection SelectedDocumentsList
        {
            get
            {
                return _selectedDocumentsList;
            }
            protected set
            {
                _selectedDocumentsList = value;
            }
        }

        /// <summary>
        /// A boolean node whose value this class never assigns after creating it. The same holds
        /// for every BooleanValueNode below.
        /// </summary>
        public virtual BooleanValueNode QuestionnaireLocked
        {
            get
            {
                return _questionnaireLocked;
            }
            protected set
            {
                _questionnaireLocked = value;
            }
        }

        /// <summary>
        /// A collection node of data sheet answer results, kept separate from QuestionnaireLocked.
        /// No code here relates the lock flag to the entries.
        /// </summary>
        public virtual DataSheetAnswerViewModelReturnModelValueNodeCollectionValueNode QuestionStates
        {
            get
            {
                return _questionStates;
            }
            protected set
            {
                _questionStates = value;
            }
        }

        /// <summary>
        /// SignDocumentIds and SignAllDocumentIds are single string nodes, not collections like
        /// SelectedDocumentsList. Several ids in them would form one string value, and this class
        /// does no splitting or joining.
        /// </summary>
        public virtual StringValueNode SignDocumentIds
        {
            get
            {
                return _signDocumentIds;
            }
            protected set
            {
                _signDocumentIds = value;
            }
        }

        public virtual StringValueNode SignAllDocumentIds
        {
            get
            {
                return _signAllDocumentIds;
            }
            protected set
            {
                _signAllDocumentIds = value;
            }
        }

        public virtual BooleanValueNode SaveToCompanyDocs
        {
            get
            {
                return _saveToCompanyDocs;
            }
            protected set
            {
                _saveToCompanyDocs = value;
            }
        }

        /// <summary>
        /// CustomOwnerCodes and CustomOwnerTypes are two unrelated string nodes. Any pairing
        /// between their contents is up to the code that fills them.
        /// </summary>
        public virtual StringValueNode CustomOwnerCodes
        {
            get
            {
                return _customOwnerCodes;
            }
            protected set
            {
                _customOwnerCodes = value;
            }
        }

        public virtual StringValueNode CustomOwnerTypes
        {
            get
            {
                return _customOwnerTypes;
            }
            protected set
            {
                _customOwnerTypes = value;
            }
        }

        public virtual BooleanValueNode IncludeConfidentialityCell
        {
            get
            {
                return _includeConfidentialityCell;
            }
            protected set
            {
                _includeConfidentialityCell = value;
            }
        }

        /// <summary>
        /// The shown flag and ConfidentialityDisclaimerText are separate nodes. Setting the flag
        /// does not fill the text, and the text can be set while the flag is false.
        /// </summary>
        public virtual BooleanValueNode ConfidentialityDisclaimerShown
        {
            get
            {
                return _confidentialityDisclaimerShown;
            }
            protected set
            {
                _confidentialityDisclaimerShown = value;
            }
        }

        public virtual StringValueNode ConfidentialityDisclaimerText
        {
            get
            {
                return _confidentialityDisclaimerText;
            }
            protected set
            {
                _confidentialityDisclaimerText = value;
            }
        }

        /// <summary>
        /// CalledByInstanceName and CalledByInstanceCode are separate string nodes that are filled
        /// independently.
        /// </summary>
        public virtual StringValueNode CalledByInstanceName
        {
            get
            {
                return _calledByInstanceName;
            }
            protected set
            {
                _calledByInstanceName = value;
            }
        }

        public virtual StringValueNode CalledByInstanceCode
        {
            get
            {
                return _calledByInstanceCode;
            }
            protected set
            {
                _calledByInstanceCode = value;
            }
        }

        public virtual StringValueNode NewDocumentDescription
        {
            get
            {
                return _newDocumentDescription;
            }
            protected set
            {
                _newDocumentDescription = value;
            }
        }

        /// <summary>
        /// ParentModelKey and SalesContractParentModelKey are distinct nodes, so setting one leaves
        /// the other as created.
        /// </summary>
        public virtual StringValueNode ParentModelKey
        {
            get
            {
                return _parentModelKey;
            }
            protected set
            {
                _parentModelKey = value;
            }
        }

        public virtual StringValueNode SalesContractParentModelKey
        {
            get
            {
                return _salesContractParentModelKey;
            }
            protected set
            {
                _salesContractParentModelKey = value;
            }
        }

        public virtual StringValueNode AdditionalInformation
        {
            get
            {
                return _additionalInformation;
            }
            protected set
            {
                _additionalInformation = value;
            }
        }

        public virtual BooleanValueNode ShowAdditionalInformation
        {
            get
            {
                return _showAdditionalInformation;
            }
            protected set
            {
                _showAdditionalInformation = value;
            }
        }

        public virtual BooleanValueNode ShowSubmissionAlsoInPaper
        {
            get
            {
                return _showSubmissionAlsoInPaper;
            }
            protected set
            {
                _showSubmissionAlsoInPaper = value;
            }
        }

        /// <summary>
        /// RelatedDocuments and AllDocuments share one node type but get separate instances.
        /// Filling AllDocuments therefore leaves RelatedDocuments unchanged, and no code here keeps
        /// one a subset of the other.
        /// </summary>
        public virtual AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode RelatedDocuments
        {
            get
            {
                return _relatedDocuments;
            }
            protected set
            {
                _relatedDocuments = value;
            }
        }

        public virtual AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode AllDocuments
        {
            get
            {
                return _allDocuments;
            }
            protected set
            {
                _allDocuments = value;
            }
        }

        public virtual BooleanValueNode HasUnappliedAmendments
        {
            get
            {
                return _hasUnappliedAmendments;
            }
            protected set
            {
                _hasUnappliedAmendments = value;
            }
        }

        public virtual BooleanValueNode ShowDocumentsConfidentialityStatus
        {
            get
            {
                return _showDocumentsConfidentialityStatus;
            }
            protected set
            {
                _showDocumentsConfidentialityStatus = value;
            }
        }

        public virtual StringValueNode LanguageCode
        {
            get
            {
                return _languageCode;
            }
            protected set
            {
                _languageCode = value;
            }
        }

        public virtual BooleanValueNode ShowReplyEnvelopeOptionsPopupInfo
        {
            get
            {
                return _showReplyEnvelopeOptionsPopupInfo;
            }
            protected set
            {
                _showReplyEnvelopeOptionsPopupInfo = value;
            }
        }

        /// <summary>
        /// ProcessCodeBuyer and ProcessCodeSupplier are two independent string nodes, and neither
        /// is derived from the other.
        /// </summary>
        public virtual StringValueNode ProcessCodeBuyer
        {
            get
            {
                return _processCodeBuyer;
            }
            protected set
            {
                _processCodeBuyer = value;
            }
        }

        public virtual StringValueNode ProcessCodeSupplier
        {
            get
            {
                return _processCodeSupplier;
            }
            protected set
            {
                _processCodeSupplier = value;
            }
        }

        public virtual BooleanValueNode IsCounterProposal
        {
            get
            {
                return _isCounterProposal;
            }
            protected set
            {
                _isCounterProposal = value;
            }
        }

        public virtual StringValueNode DocUniqueIdentifier
        {
            get
            {
                return _docUniqueIdentifier;
            }
            protected set
            {
                _docUniqueIdentifier = value;
            }
        }

        /// <summary>
        /// AllSelectedQuestionnaire is not derived from SelectedDocumentsQuestionnaireList. The
        /// flag and the list only agree if both are set.
        /// </summary>
        public virtual BooleanValueNode AllSelectedQuestionnaire
        {
            get
            {
                return _allSelectedQuestionnaire;
            }
            protected set
            {
                _allSelectedQuestionnaire = value;
            }
        }

        public virtual Int64ValueNodeCollection SelectedDocumentsQuestionnaireList
        {
            get
            {
                return _selectedDocumentsQuestionnaireList;
            }
            protected set
            {
                _selectedDocumentsQuestionnaireList = value;
            }
        }

        public virtual BooleanValueNode SignButtonIsVisible
        {
            get
            {
                return _signButtonIsVisible;
            }
            protected set
            {
                _signButtonIsVisible = value;
            }
        }

        public virtual StringValueNode ParentUniqueIdentifier
        {
            get
            {
                return _parentUniqueIdentifier;
            }
            protected set
            {
                _parentUniqueIdentifier = value;
            }
        }

        public virtual BooleanValueNode CheckTimestampBalance
        {
            get
            {
                return _checkTimestampBalance;
            }
            protected set
            {
                _checkTimestampBalance = value;
            }
        }

        /// <summary>
        /// CurrencyCode and TotalsDecimalPlaces are independent nodes, so this class does not
        /// derive a number of decimal places from a currency.
        /// </summary>
        public virtual StringValueNode CurrencyCode
        {
            get
            {
                return _currencyCode;
            }
            protected set
            {
                _currencyCode = value;
            }
        }

        public virtual BooleanValueNode HideWarrantyNumberAndWarrantyValidUntil
        {
            get
            {
                return _hideWarrantyNumberAndWarrantyValidUntil;
            }
            protected set
            {
                _hideWarrantyNumberAndWarrantyValidUntil = value;
            }
        }

        /// <summary>
        /// An Int16 node, so values outside -32768 to 32767 cannot be held. This class imposes no
        /// narrower range.
        /// </summary>
        public virtual Int16ValueNode TotalsDecimalPlaces
        {
            get
            {
                return _totalsDecimalPlaces;
            }
            protected set
            {
                _totalsDecimalPlaces = value;
            }
        }

        public virtual StringValueNode Market
        {
            get
            {
                return _market;
            }
            protected set
            {
                _market = value;
            }
        }

        /// <summary>
        /// IsContractModification and IsFromSalesContractModification are separate flags, and
        /// neither is set from the other here.
        /// </summary>
        public virtual BooleanValueNode IsContractModification
        {
            get
            {
                return _isContractModification;
            }
            protected set
            {
                _isContractModification = value;
            }
        }

        public virtual StringValueNode SalesContractStateText
        {
            get
            {
                return _salesContractStateText;
            }
            protected set
            {
                _salesContractStateText = value;
            }
        }

        public virtual BooleanValueNode IsFromSalesContractModification
        {
            get
            {
                return _isFromSalesContractModification;
            }
            protected set
            {
                _isFromSalesContractModification = value;
            }
        }

        public virtual BooleanValueNode ContractAlreadyAcceptedOrRejectedByBuyer
        {
            get
            {
                return _contractAlreadyAcceptedOrRejectedByBuyer;
            }
            protected set
            {
                _contractAlreadyAcceptedOrRejectedByBuyer = value;
            }
        }

        /// <summary>
        /// A typed modification state node with its text in the next property. As with the other
        /// state pairs, the two are not kept in step here.
        /// </summary>
        public virtual ProcurementContractModificationStateValueNode ProcurementContractModificationState
        {
            get
            {
                return _procurementContractModificationState;
            }
            protected set
            {
                _procurementContractModificationState = value;
            }
        }

        public virtual StringValueNode ProcurementContractModificationStateText
        {
            get
            {
                return _procurementContractModificationStateText;
            }
            protected set
            {
                _procurementContractModificationStateText = value;
            }
        }

        public virtual BooleanValueNode EnvelopeFinshedEncryption
        {
            get
            {
                return _envelopeFinshedEncryption;
            }
            protected set
            {
                _envelopeFinshedEncryption = value;
            }
        }

        /// <summary>
        /// The last node property. It is also the last node created in the constructor and the last
        /// one checked in IsDirty.
        /// </summary>
        public virtual StringValueNode ReplyNotesModelKey
        {
            get
            {
                return _replyNotesModelKey;
            }
            protected set
            {
                _replyNotesModelKey = value;
            }
        }

        /// <summary>
        /// Nullable so that a model with no chosen action can be told apart until InitAction is
        /// first read and stores Edit.
        /// </summary>
        private ReplyEnvelopeInitActionEnum? _initAction;

        /// <summary>
        /// Stays null until a perspective is passed to the constructor or assigned, and the getter
        /// maps null to Default.
        /// </summary>
        private ReplyEnvelopePerspectiveEnum? _enumCurrentPerspective = null;
        
        // Private fields to store all child node variables
        private StringValueNode _procedureDocumentUniqueIdentifier;
        /// <summary>
        /// Each field below backs one node property and is non-null once the constructor finishes.
        /// IsDirty dereferences all of them, so it needs every field to hold a node whenever it is
        /// read.
        /// </summary>
        private ReplyStateValueNode _replyBaseState;
        private SalesContractStateValueNode _salesContractState;
        private ProcurementContractStateValueNode _procurementContractState;
        private StringValueNode _procurementContractStateText;
        private StringValueNode _salesContractUniqueIdentifier;
        private StringValueNode _documentGroupUniqueIdentifier;
        private PlaceDocTypeValueNode _mainDocumentType;
        private StringValueNode _mainDocumentUniqueIdentifier;
        private StringValueNode _signatureType;
        private AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode _currentEnvelope;
        private StringValueNode _requestIdentifier;
        private ReplyEnvelopeItemDocModelValueNode _documentForUpload;
        private Int32ValueNode _requestedDocuments;
        private Int32ValueNode _submitedDocuments;
        private Int32ValueNode _missingDocuments;
        private DocumentModelValueNodeCollectionValueNode _companyDocuments;
        private Int64ValueNodeCollection _invalidSignatures;
        private Int64ValueNodeCollection _selectedDocumentsList;
        private BooleanValueNode _questionnaireLocked;
        private DataSheetAnswerViewModelReturnModelValueNodeCollectionValueNode _questionStates;
        private StringValueNode _signDocumentIds;
        private StringValueNode _signAllDocumentIds;
        private BooleanValueNode _saveToCompanyDocs;
        private StringValueNode _customOwnerCodes;
        private StringValueNode _customOwnerTypes;
        private BooleanValueNode _includeConfidentialityCell;
        private BooleanValueNode _confidentialityDisclaimerShown;
        private StringValueNode _confidentialityDisclaimerText;
        private StringValueNode _calledByInstanceName;
        private StringValueNode _calledByInstanceCode;
        private StringValueNode _newDocumentDescription;
        private StringValueNode _parentModelKey;
        private StringValueNode _salesContractParentModelKey;
        private StringValueNode _additionalInformation;
        private BooleanValueNode _showAdditionalInformation;
        private BooleanValueNode _showSubmissionAlsoInPaper;
        /// <summary>
        /// This type and the one on the next field are the same, but the constructor gives them
        /// separate instances.
        /// </summary>
        private AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode _relatedDocuments;
        private AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode _allDocuments;
        private BooleanValueNode _hasUnappliedAmendments;
        private BooleanValueNode _showDocumentsConfidentialityStatus;
        private StringValueNode _languageCode;
        private BooleanValueNode _showReplyEnvelopeOptionsPopupInfo;
        private StringValueNode _processCodeBuyer;
        private StringValueNode _processCodeSupplier;
        private BooleanValueNode _isCounterProposal;
        private StringValueNode _docUniqueIdentifier;
        private BooleanValueNode _allSelectedQuestionnaire;
        private Int64ValueNodeCollection _selectedDocumentsQuestionnaireList;
        private BooleanValueNode _signButtonIsVisible;
        private StringValueNode _parentUniqueIdentifier;
        private BooleanValueNode _checkTimestampBalance;
        private StringValueNode _currencyCode;
        private BooleanValueNode _hideWarrantyNumberAndWarrantyValidUntil;
        private Int16ValueNode _totalsDecimalPlaces;
        private StringValueNode _market;
        private BooleanValueNode _isContractModification;
        private StringValueNode _salesContractStateText;
        private BooleanValueNode _isFromSalesContractModification;
        private BooleanValueNode _contractAlreadyAcceptedOrRejectedByBuyer;
        private ProcurementContractModificationStateValueNode _procurementContractModificationState;
        private StringValueNode _procurementContractModificationStateText;
        private BooleanValueNode _envelopeFinshedEncryption;
        private StringValueNode _replyNotesModelKey;

        /// <inheritdoc />
        public ReplyEnvelopeModelGenerated(ReplyEnvelopeInitActionEnum? initAction, ReplyEnvelopePerspectiveEnum? initPerspective)
        { 
            // Stored as given. A null here means the InitAction getter will store Edit on its
            // first read.
            _initAction = initAction;
            // A null here means CurrentPerspective reports Default until it is assigned.
            _enumCurrentPerspective = initPerspective;
            // The node identity, named after the model and owned by this instance, is set before
            // any child is added, so it is already in place whenever AddChildNode runs.
            NodeId = new NodeIdentifier
            {
                Name = "ReplyEnvelopeModel",
                Owner = this
            };

            // Each node is assigned through its virtual property and registered right after.
            // Because the properties are virtual, a subclass override of one runs here, before
            // that subclass's own constructor body.
            ProcedureDocumentUniqueIdentifier = new StringValueNode();
            // Registration follows the order of the assignments, one AddChildNode call per node.
            // Adding or removing a node means editing both lines of its pair, plus its field and
            // its check in IsDirty.
            this.AddChildNode(ProcedureDocumentUniqueIdentifier);
            ReplyBaseState = new ReplyStateValueNode();
            this.AddChildNode(ReplyBaseState);
            SalesContractState = new SalesContractStateValueNode();
            this.AddChildNode(SalesContractState);
            ProcurementContractState = new ProcurementContractStateValueNode();
            this.AddChildNode(ProcurementContractState);
            ProcurementContractStateText = new StringValueNode();
            this.AddChildNode(ProcurementContractStateText);
            SalesContractUniqueIdentifier = new StringValueNode();
            this.AddChildNode(SalesContractUniqueIdentifier);
            DocumentGroupUniqueIdentifier = new StringValueNode();
            this.AddChildNode(DocumentGroupUniqueIdentifier);
            MainDocumentType = new PlaceDocTypeValueNode();
            this.AddChildNode(MainDocumentType);
            MainDocumentUniqueIdentifier = new StringValueNode();
            this.AddChildNode(MainDocumentUniqueIdentifier);
            SignatureType = new StringValueNode();
            this.AddChildNode(SignatureType);
            // Uses the same fully qualified type as the CurrentEnvelope property, so the field,
            // the property and the registered child agree on the type.
            CurrentEnvelope = new AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode();
            this.AddChildNode(CurrentEnvelope);
            RequestIdentifier = new StringValueNode();
            this.AddChildNode(RequestIdentifier);
            DocumentForUpload = new ReplyEnvelopeItemDocModelValueNode();
            this.AddChildNode(DocumentForUpload);
            RequestedDocuments = new Int32ValueNode();
            this.AddChildNode(RequestedDocuments);
            SubmitedDocuments = new Int32ValueNode();
            this.AddChildNode(SubmitedDocuments);
            MissingDocuments = new Int32ValueNode();
            this.AddChildNode(MissingDocuments);
            // Collection nodes are created with their parameterless constructors and registered in
            // the same way as the scalar nodes.
            CompanyDocuments = new DocumentModelValueNodeCollectionValueNode();
            this.AddChildNode(CompanyDocuments);
            InvalidSignatures = new Int64ValueNodeCollection();
            this.AddChildNode(InvalidSignatures);
            SelectedDocumentsList = new Int64ValueNodeCollection();
            this.AddChildNode(SelectedDocumentsList);
            QuestionnaireLocked = new BooleanValueNode();
            this.AddChildNode(QuestionnaireLocked);
            QuestionStates = new DataSheetAnswerViewModelReturnModelValueNodeCollectionValueNode();
            this.AddChildNode(QuestionStates);
            SignDocumentIds = new StringValueNode();
            this.AddChildNode(SignDocumentIds);
            SignAllDocumentIds = new StringValueNode();
            this.AddChildNode(SignAllDocumentIds);
            SaveToCompanyDocs = new BooleanValueNode();
            this.AddChildNode(SaveToCompanyDocs);
            CustomOwnerCodes = new StringValueNode();
            this.AddChildNode(CustomOwnerCodes);
            CustomOwnerTypes = new StringValueNode();
            this.AddChildNode(CustomOwnerTypes);
            IncludeConfidentialityCell = new BooleanValueNode();
            this.AddChildNode(IncludeConfidentialityCell);
            ConfidentialityDisclaimerShown = new BooleanValueNode();
            this.AddChildNode(ConfidentialityDisclaimerShown);
            ConfidentialityDisclaimerText = new StringValueNode();
            this.AddChildNode(ConfidentialityDisclaimerText);
            CalledByInstanceName = new StringValueNode();
            this.AddChildNode(CalledByInstanceName);
            CalledByInstanceCode = new StringValueNode();
            this.AddChildNode(CalledByInstanceCode);
            NewDocumentDescription = new StringValueNode();
            this.AddChildNode(NewDocumentDescription);
            ParentModelKey = new StringValueNode();
            this.AddChildNode(ParentModelKey);
            SalesContractParentModelKey = new StringValueNode();
            this.AddChildNode(SalesContractParentModelKey);
            AdditionalInformation = new StringValueNode();
            this.AddChildNode(AdditionalInformation);
            ShowAdditionalInformation = new BooleanValueNode();
            this.AddChildNode(ShowAdditionalInformation);
            ShowSubmissionAlsoInPaper = new BooleanValueNode();
            this.AddChildNode(ShowSubmissionAlsoInPaper);
            // AllDocuments gets its own instance two lines below, so the two registered children
            // never share entries.
            RelatedDocuments = new AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(RelatedDocuments);
            AllDocuments = new AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(AllDocuments);
            HasUnappliedAmendments = new BooleanValueNode();
            this.AddChildNode(HasUnappliedAmendments);
            ShowDocumentsConfidentialityStatus = new BooleanValueNode();
            this.AddChildNode(ShowDocumentsConfidentialityStatus);
            LanguageCode = new StringValueNode();
            this.AddChildNode(LanguageCode);
            ShowReplyEnvelopeOptionsPopupInfo = new BooleanValueNode();
            this.AddChildNode(ShowReplyEnvelopeOptionsPopupInfo);
            ProcessCodeBuyer = new StringValueNode();
            this.AddChildNode(ProcessCodeBuyer);
            ProcessCodeSupplier = new StringValueNode();
            this.AddChildNode(ProcessCodeSupplier);
            IsCounterProposal = new BooleanValueNode();
            this.AddChildNode(IsCounterProposal);
            DocUniqueIdentifier = new StringValueNode();
            this.AddChildNode(DocUniqueIdentifier);
            AllSelectedQuestionnaire = new BooleanValueNode();
            this.AddChildNode(AllSelectedQuestionnaire);
            SelectedDocumentsQuestionnaireList = new Int64ValueNodeCollection();
            this.AddChildNode(SelectedDocumentsQuestionnaireList);
            SignButtonIsVisible = new BooleanValueNode();
            this.AddChildNode(SignButtonIsVisible);
            ParentUniqueIdentifier = new StringValueNode();
            this.AddChildNode(ParentUniqueIdentifier);
            CheckTimestampBalance = new BooleanValueNode();
            this.AddChildNode(CheckTimestampBalance);
            CurrencyCode = new StringValueNode();
            this.AddChildNode(CurrencyCode);
            HideWarrantyNumberAndWarrantyValidUntil = new BooleanValueNode();
            this.AddChildNode(HideWarrantyNumberAndWarrantyValidUntil);
            // Only the node is created here, with no value assigned, so any decimal places it
            // holds must come from code that fills the model later.
            TotalsDecimalPlaces = new Int16ValueNode();
            this.AddChildNode(TotalsDecimalPlaces);
            Market = new StringValueNode();
            this.AddChildNode(Market);
            IsContractModification = new BooleanValueNode();
            this.AddChildNode(IsContractModification);
            SalesContractStateText = new StringValueNode();
            this.AddChildNode(SalesContractStateText);
            IsFromSalesContractModification = new BooleanValueNode();
            this.AddChildNode(IsFromSalesContractModification);
            ContractAlreadyAcceptedOrRejectedByBuyer = new BooleanValueNode();
            this.AddChildNode(ContractAlreadyAcceptedOrRejectedByBuyer);
            ProcurementContractModificationState = new ProcurementContractModificationStateValueNode();
            this.AddChildNode(ProcurementContractModificationState);
            ProcurementContractModificationStateText = new StringValueNode();
            this.AddChildNode(ProcurementContractModificationStateText);
            EnvelopeFinshedEncryption = new BooleanValueNode();
            this.AddChildNode(EnvelopeFinshedEncryption);
            ReplyNotesModelKey = new StringValueNode();
            // This is the last registration, so the validator binding that follows runs only after
            // every node above exists and is registered.
            this.AddChildNode(ReplyNotesModelKey);
            // Every model is bound to a validator.
            this.Validator = new ReplyEnvelopeModelValidator();
        }
        
        /// <summary>
        /// Reports a change if the base model or any node is dirty. The || chain stops at the first
        /// true flag: if only _market changed, every check before it runs and those after it are
        /// skipped, and the order never changes the result. It reads the backing fields, not the
        /// virtual properties, so a subclass that overrides a node property without setting the
        /// field is not seen here.
        /// </summary>
        public override bool IsDirty
        {
            // Every node created in the constructor appears in this chain. A node added there must
            // be added here too, or changes to it only count if base.IsDirty reports them.
            get { return base.IsDirty || _procedureDocumentUniqueIdentifier.IsDirty || _replyBaseState.IsDirty || _salesContractState.IsDirty || _procurementContractState.IsDirty || _procurementContractStateText.IsDirty || _salesContractUniqueIdentifier.IsDirty || _documentGroupUniqueIdentifier.IsDirty || _mainDocumentType.IsDirty || _mainDocumentUniqueIdentifier.IsDirty || _signatureType.IsDirty || _currentEnvelope.IsDirty || _requestIdentifier.IsDirty || _documentForUpload.IsDirty || _requestedDocuments.IsDirty || _submitedDocuments.IsDirty || _missingDocuments.IsDirty || _companyDocuments.IsDirty || _invalidSignatures.IsDirty || _selectedDocumentsList.IsDirty || _questionnaireLocked.IsDirty || _questionStates.IsDirty || _signDocumentIds.IsDirty || _signAllDocumentIds.IsDirty || _saveToCompanyDocs.IsDirty || _customOwnerCodes.IsDirty || _customOwnerTypes.IsDirty || _includeConfidentialityCell.IsDirty || _confidentialityDisclaimerShown.IsDirty || _confidentialityDisclaimerText.IsDirty || _calledByInstanceName.IsDirty || _calledByInstanceCode.IsDirty || _newDocumentDescription.IsDirty || _parentModelKey.IsDirty || _salesContractParentModelKey.IsDirty || _additionalInformation.IsDirty || _showAdditionalInformation.IsDirty || _showSubmissionAlsoInPaper.IsDirty || _relatedDocuments.IsDirty || _allDocuments.IsDirty || _hasUnappliedAmendments.IsDirty || _showDocumentsConfidentialityStatus.IsDirty || _languageCode.IsDirty || _showReplyEnvelopeOptionsPopupInfo.IsDirty || _processCodeBuyer.IsDirty || _processCodeSupplier.IsDirty || _isCounterProposal.IsDirty || _docUniqueIdentifier.IsDirty || _allSelectedQuestionnaire.IsDirty || _selectedDocumentsQuestionnaireList.IsDirty || _signButtonIsVisible.IsDirty || _parentUniqueIdentifier.IsDirty || _checkTimestampBalance.IsDirty || _currencyCode.IsDirty || _hideWarrantyNumberAndWarrantyValidUntil.IsDirty || _totalsDecimalPlaces.IsDirty || _market.IsDirty || _isContractModification.IsDirty || _salesContractStateText.IsDirty || _isFromSalesContractModification.IsDirty || _contractAlreadyAcceptedOrRejectedByBuyer.IsDirty || _procurementContractModificationState.IsDirty || _procurementContractModificationStateText.IsDirty || _envelopeFinshedEncryption.IsDirty || _replyNotesModelKey.IsDirty; }
        }
    }
}
