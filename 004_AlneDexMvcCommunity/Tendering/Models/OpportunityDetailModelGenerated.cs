// Stands in for the generated base of the opportunity detail's model, which the model's file (src/Tendering/Models/Generated/
// OpportunityDetailModelGenerated.cs: the model, its validator, value nodes and collections) derives from and no file of any part holds:
// written as the other instance models' generated bases are (the contract notice view's), with only the members that the files in the
// build read: the detail's (typed as its Init response fills them), the payment details dialog's (the current notice's payment
// information) and the non-compliance dialog's (the selected reply list item and its non-compliances), and the defaults both dialogs
// set (the Display* flags, the published interested list's paging, the categories' asynchronous load state, the financial settings
// document and the buyer dossier's commercial agreements). The model nodes that the detail's elements read unchecked while they are
// made, before any notice is known (the current notice with its financial settings and document list, the cancel data, the bidders'
// replies list, the published interested list, the annual plan, the auction), start with an empty model, as the contract notice view's
// InitializeModelAttributes gives its own; the Init response's values are transformed into them.
using System;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Represents a generated instance model.
    /// </summary>
    [Serializable]
    public abstract partial class OpportunityDetailModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null until the constructor or the setter gives a value, or until the first read of
        /// InitAction stores Index. A null here therefore means no action was chosen and nothing
        /// has read the property yet.
        /// </summary>
        private OpportunityDetailInitActionEnum? _initAction;
        /// <summary>
        /// Stays null when the constructor gets null and nothing calls the CurrentPerspective
        /// setter. Unlike _initAction, its getter never writes the default back into this field, so
        /// it can stay null for the model's whole life.
        /// </summary>
        private OpportunityDetailPerspectiveEnum? _enumCurrentPerspective;
        /// <summary>
        /// Backs CurrentNotice. The constructor fills it with a node wrapping a fresh
        /// ContractNoticeModel whose financial settings and document list are also given values, so
        /// it is not null once construction ends unless a derived class replaces it.
        /// </summary>
        private ContractNoticeModelValueNode _currentNotice;
        private Int64ValueNode _selectedItemId;
        /// <summary>
        /// The non-compliances collection is a field of its own, not a part of _selectedItemId, so
        /// the two change independently.
        /// </summary>
        private ProcedureBiddersRepliesListItemNonComplianceModelValueNodeCollectionValueNode _allNonCompliances;
        private DocumentModelValueNode _financialSettingsDoc;
        private CommercialAgreementItemModelValueNodeCollectionValueNode _buyerDossierCommercialAgreements;
        private LoadCategoriesAsyncStateValueNode _loadAsyncCategoryDescriptionFromCache;
        /// <summary>
        /// Paging for the interested list to publish is held in three separate Int32 nodes: page
        /// number, start index and end index. No code in this class computes one from another.
        /// </summary>
        private Int32ValueNode _interestedListToPublishPageNumber;
        private Int32ValueNode _interestedListToPublishStartIdx;
        private Int32ValueNode _interestedListToPublishEndIdx;
        private BooleanValueNode _isFromPublicArea;
        private BooleanValueNode _allowVisitsToThePlaceOfWork;
        private BooleanValueNode _displayAwardInformation;
        private BooleanValueNode _displayBasePrice;
        private BooleanValueNode _displayBuyerName;
        private BooleanValueNode _displayCPVCategory;
        private BooleanValueNode _displayContractDocuments;
        private BooleanValueNode _displayContractLocation;
        private BooleanValueNode _displayLegalFramework;
        private BooleanValueNode _displayNationalPublishingDate;
        private BooleanValueNode _displayObjectOfTheContract;
        private BooleanValueNode _displayProcedureType;
        private BooleanValueNode _displayQuestionaire;
        private BooleanValueNode _displayReplySubmissionDeadLineDate;
        private BooleanValueNode _displayRequestDescription;
        private BooleanValueNode _displayRequestName;
        private BooleanValueNode _displayRequestPublishDate;
        private BooleanValueNode _displayRequestReference;
        private BooleanValueNode _displayScheduling;
        private BooleanValueNode _displaySummaryInformation;
        private BooleanValueNode _displayTypeOfContract;
        private BooleanValueNode _showEvaluations;
        /// <summary>
        /// Kept apart from _currentNotice. Nothing in this class copies anything between the two.
        /// </summary>
        private StringValueNode _currentNoticeUID;
        private StringValueNode _mainClassification;
        private CategorizationModelValueNode _currentCategory;
        private StringValueNode _categorizationSystemUniqueName;
        private StringValueNode _dossierCategorizationModelKey;
        private StringValueNode _questionnaireHTML;
        private StringValueNode _questionnaireHtmlUrl;
        private StringValueNode _evaluationHTML;
        private StringValueNode _evaluationHtmlUrl;
        private BooleanValueNode _inPrintMode;
        private BooleanValueNode _questionnaireHTMLFilledFromPublicStorage;
        private BooleanValueNode _budgetSettingsHTMLFilledFromPublicStorage;
        private BooleanValueNode _evaluationHTMLFilledFromPublicStorage;
        private BooleanValueNode _displayPublicMessages;
        private GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNodeCollectionValueNode _publicMessagesBeforeInterest;
        private StringValueNode _timeZoneCode;
        private BooleanValueNode _hasAccessToContractNotice;
        private PublishedProcedureInterestedListModelValueNode _currentPublishedInterestedList;
        private GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNodeCollectionValueNode _currentPublishedInterestedListItems;
        private ProcedureBiddersRepliesListModelValueNode _currentBiddersRepliesList;
        private BooleanValueNode _displayBiddersListInPublic;
        private BooleanValueNode _canDownloadReplyDocuments;
        private StringValueNode _basePriceTranslatorKey;
        private StringValueNode _currencyCode;
        private StringValueNode _cancelCompanyName;
        /// <summary>
        /// A state value node, separate from the cancel data in _contractNoticeCancelData and from
        /// the cancel company name in _cancelCompanyName.
        /// </summary>
        private ContractNoticeStateValueNode _contractNoticeBaseState;
        private ContractNoticeCancelDataModelValueNode _contractNoticeCancelData;
        private AwardDetailModelValueNodeCollectionValueNode _awardDetails;
        private BooleanValueNode _isVisibleAccessToDocumentsRequiresPayme;
        private AnnualPurchasingPlanModelValueNode _annualPurchasingPlan;
        private PlanedAcquisitionsSupplierQueryResultSetModelValueNodeCollectionValueNode _planedAcquisitionResult;
        private DecimalValueNode _acquisitionsEstimatedTotalValue;
        private Int32ValueNode _plannedAcquisitionsCount;
        private BooleanValueNode _showAppEstimatedTotalValue;
        private BooleanValueNode _showAppMenorCuantia;
        private BooleanValueNode _showAppMinimaCuantia;
        private BooleanValueNode _canManuallyCreatedContracts;
        private PublicContractDetailModelValueNodeCollectionValueNode _contractDetail;
        private BooleanValueNode _processWillAllowAuction;
        private AuctionDescriptionModelValueNode _auction;
        /// <summary>
        /// This field's type is ExtensionMethodEnumValueNodeCollection, not one of the
        /// ModelValueNodeCollectionValueNode types most collections here use. It still goes through
        /// the same AddChildNode call in the constructor.
        /// </summary>
        private ExtensionMethodEnumValueNodeCollection _auctionExtensionMethod;
        private DecimalValueNode _minProcedureValue;
        private DecimalValueNode _maxProcedureValue;
        private ContractNoticeDateModelValueNodeCollectionValueNode _schedule;
        private DateTimeValueNode _dueDateForVisits;
        private StringValueNode _additionalInformation;
        private Int32ValueNode _contractDuration;
        private DurationTypeValueNode _contractDurationType;
        private Int32ValueNode _bidMaintenanceTerm;
        private DurationTypeValueNode _bidMaintenanceTermType;
        private BooleanValueNode _renewableContract;
        private DateTimeValueNode _dueDateRenewingContract;
        private StringValueNode _profileDocUniqueName;
        private StringValueNode _budgetSettingsHTML;
        private StringValueNode _budgetSettingsHtmlUrl;
        private BooleanValueNode _isModal;
        private BooleanValueNode _isDefinePaymentPlanVisible;
        private BooleanValueNode _currentNoticeHasLots;
        private ContractNoticeLotModelValueNodeCollectionValueNode _currentNoticeLots;
        private BooleanValueNode _limitRepliesToSmallCompanies;
        private ContractNoticeDocumentModelValueNodeCollectionValueNode _warrantyDocuments;
        private StringValueNode _contentErrorMessage;

        /// <summary>
        /// The action that opened the screen: Index while none was given (the default is kept once read).
        /// </summary>
        public OpportunityDetailInitActionEnum InitAction
        {
            get
            {
                // The null check makes the default lazy. Index is stored only on the first read
                // after no action was given, and every later read returns the stored value without
                // checking again.
                if (_initAction == null)
                {
                    // Example: a model built with (null, null) has a null _initAction. The first
                    // read of InitAction stores Index here and returns it, and a second read skips
                    // this branch. A later set to another value replaces Index.
                    _initAction = OpportunityDetailInitActionEnum.Index;
                }
                // The branch above leaves _initAction non-null on every path, so reading .Value
                // here cannot throw for a missing value.
                return _initAction.Value;
            }
            set
            {
                // The setter takes the non-nullable enum, so once set, _initAction never goes back
                // to null. Only the constructor can store a null here.
                _initAction = value;
            }
        }

        /// <summary>
        /// The screen's perspective: Default while none is set.
        /// </summary>
        public OpportunityDetailPerspectiveEnum CurrentPerspective
        {
            get
            {
                // The ?? returns Default without storing it, so _enumCurrentPerspective stays
                // null. Example: built with (null, null), every read returns Default until the
                // setter gives a value; after that, reads return that value.
                return _enumCurrentPerspective ?? OpportunityDetailPerspectiveEnum.Default;
            }
            set
            {
                // The parameter is non-nullable, so after any set the getter returns the stored
                // value and no longer falls back to Default.
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// Every node property from here to ContentErrorMessage has the same shape: a virtual
        /// getter over its field and a protected setter. Only this class and classes deriving from
        /// it can swap the node itself. Outside callers reach the node through the getter but
        /// cannot replace it.
        /// </summary>
        public virtual ContractNoticeModelValueNode CurrentNotice
        {
            get { return _currentNotice; }
            // The constructor assigns through these setters, which are virtual. If a derived class
            // overrides one, C# runs the override from this base constructor, before the derived
            // constructor's own body has run.
            protected set { _currentNotice = value; }
        }

        /// <summary>
        /// The constructor makes this with the parameterless Int64ValueNode constructor, so it
        /// starts with whatever an unset Int64ValueNode holds, not with an id taken from any list.
        /// </summary>
        public virtual Int64ValueNode SelectedItemId
        {
            get { return _selectedItemId; }
            protected set { _selectedItemId = value; }
        }

        /// <summary>
        /// Starts as its own freshly made collection node. Nothing in this class ties its items to
        /// SelectedItemId, so code that changes the selection must refresh this collection itself.
        /// </summary>
        public virtual ProcedureBiddersRepliesListItemNonComplianceModelValueNodeCollectionValueNode AllNonCompliances
        {
            get { return _allNonCompliances; }
            protected set { _allNonCompliances = value; }
        }

        /// <summary>
        /// A bare DocumentModelValueNode that gets no model instance in the constructor, unlike
        /// CurrentNotice. It is separate from CurrentNotice's FinancialSettings, which holds a
        /// ContractNoticeViewFinancialSettingsModel.
        /// </summary>
        public virtual DocumentModelValueNode FinancialSettingsDoc
        {
            get { return _financialSettingsDoc; }
            protected set { _financialSettingsDoc = value; }
        }

        /// <summary>
        /// A freshly made collection node of its own. Nothing in this class fills it or links it to
        /// CurrentNotice.
        /// </summary>
        public virtual CommercialAgreementItemModelValueNodeCollectionValueNode BuyerDossierCommercialAgreements
        {
            get { return _buyerDossierCommercialAgreements; }
            protected set { _buyerDossierCommercialAgreements = value; }
        }

        /// <summary>
        /// Made with the parameterless LoadCategoriesAsyncStateValueNode constructor. Its starting
        /// state comes from that type, not from this class.
        /// </summary>
        public virtual LoadCategoriesAsyncStateValueNode LoadAsyncCategoryDescriptionFromCache
        {
            get { return _loadAsyncCategoryDescriptionFromCache; }
            protected set { _loadAsyncCategoryDescriptionFromCache = value; }
        }

        /// <summary>
        /// Nothing here keeps this page number consistent with InterestedListToPublishStartIdx or
        /// InterestedListToPublishEndIdx. Code that moves to another page must write all three.
        /// </summary>
        public virtual Int32ValueNode InterestedListToPublishPageNumber
        {
            get { return _interestedListToPublishPageNumber; }
            protected set { _interestedListToPublishPageNumber = value; }
        }

        /// <summary>
        /// No check in this class keeps the start index at or below the end index, or either index
        /// within CurrentPublishedInterestedListItems.
        /// </summary>
        public virtual Int32ValueNode InterestedListToPublishStartIdx
        {
            get { return _interestedListToPublishStartIdx; }
            protected set { _interestedListToPublishStartIdx = value; }
        }

        /// <summary>
        /// Like the start index, this is a separate Int32ValueNode, so setting it never changes the
        /// other paging nodes.
        /// </summary>
        public virtual Int32ValueNode InterestedListToPublishEndIdx
        {
            get { return _interestedListToPublishEndIdx; }
            protected set { _interestedListToPublishEndIdx = value; }
        }

        /// <summary>
        /// Each BooleanValueNode here is made with its parameterless constructor. Its value before
        /// anything sets it comes from that type, not from this class.
        /// </summary>
        public virtual BooleanValueNode IsFromPublicArea
        {
            get { return _isFromPublicArea; }
            protected set { _isFromPublicArea = value; }
        }

        /// <summary>
        /// Separate from DueDateForVisits. Nothing here clears the date when this flag changes, or
        /// the other way round.
        /// </summary>
        public virtual BooleanValueNode AllowVisitsToThePlaceOfWork
        {
            get { return _allowVisitsToThePlaceOfWork; }
            protected set { _allowVisitsToThePlaceOfWork = value; }
        }

        /// <summary>
        /// The Display* flags run from here to DisplayTypeOfContract. Each is its own
        /// BooleanValueNode, so turning one on or off leaves every other flag as it was.
        /// </summary>
        public virtual BooleanValueNode DisplayAwardInformation
        {
            get { return _displayAwardInformation; }
            protected set { _displayAwardInformation = value; }
        }

        /// <summary>
        /// Kept apart from BasePriceTranslatorKey and CurrencyCode. Changing this flag does not
        /// touch either string node.
        /// </summary>
        public virtual BooleanValueNode DisplayBasePrice
        {
            get { return _displayBasePrice; }
            protected set { _displayBasePrice = value; }
        }

        public virtual BooleanValueNode DisplayBuyerName
        {
            get { return _displayBuyerName; }
            protected set { _displayBuyerName = value; }
        }

        /// <summary>
        /// A flag node only. The category data it goes with is held in CurrentCategory,
        /// MainClassification and CategorizationSystemUniqueName, which this class does not link to
        /// it.
        /// </summary>
        public virtual BooleanValueNode DisplayCPVCategory
        {
            get { return _displayCPVCategory; }
            protected set { _displayCPVCategory = value; }
        }

        /// <summary>
        /// Independent of CurrentNotice's ContractNoticeDocumentList and of WarrantyDocuments.
        /// Nothing in this class reads this flag when those lists change.
        /// </summary>
        public virtual BooleanValueNode DisplayContractDocuments
        {
            get { return _displayContractDocuments; }
            protected set { _displayContractDocuments = value; }
        }

        public virtual BooleanValueNode DisplayContractLocation
        {
            get { return _displayContractLocation; }
            protected set { _displayContractLocation = value; }
        }

        public virtual BooleanValueNode DisplayLegalFramework
        {
            get { return _displayLegalFramework; }
            protected set { _displayLegalFramework = value; }
        }

        public virtual BooleanValueNode DisplayNationalPublishingDate
        {
            get { return _displayNationalPublishingDate; }
            protected set { _displayNationalPublishingDate = value; }
        }

        public virtual BooleanValueNode DisplayObjectOfTheContract
        {
            get { return _displayObjectOfTheContract; }
            protected set { _displayObjectOfTheContract = value; }
        }

        public virtual BooleanValueNode DisplayProcedureType
        {
            get { return _displayProcedureType; }
            protected set { _displayProcedureType = value; }
        }

        /// <summary>
        /// Spelled as it stands. It is a separate node from QuestionnaireHTML and
        /// QuestionnaireHtmlUrl, which keep their values whatever this flag holds.
        /// </summary>
        public virtual BooleanValueNode DisplayQuestionaire
        {
            get { return _displayQuestionaire; }
            protected set { _displayQuestionaire = value; }
        }

        public virtual BooleanValueNode DisplayReplySubmissionDeadLineDate
        {
            get { return _displayReplySubmissionDeadLineDate; }
            protected set { _displayReplySubmissionDeadLineDate = value; }
        }

        public virtual BooleanValueNode DisplayRequestDescription
        {
            get { return _displayRequestDescription; }
            protected set { _displayRequestDescription = value; }
        }

        public virtual BooleanValueNode DisplayRequestName
        {
            get { return _displayRequestName; }
            protected set { _displayRequestName = value; }
        }

        public virtual BooleanValueNode DisplayRequestPublishDate
        {
            get { return _displayRequestPublishDate; }
            protected set { _displayRequestPublishDate = value; }
        }

        public virtual BooleanValueNode DisplayRequestReference
        {
            get { return _displayRequestReference; }
            protected set { _displayRequestReference = value; }
        }

        /// <summary>
        /// Separate from Schedule. Schedule is built in the constructor whatever this flag holds.
        /// </summary>
        public virtual BooleanValueNode DisplayScheduling
        {
            get { return _displayScheduling; }
            protected set { _displayScheduling = value; }
        }

        public virtual BooleanValueNode DisplaySummaryInformation
        {
            get { return _displaySummaryInformation; }
            protected set { _displaySummaryInformation = value; }
        }

        /// <summary>
        /// The last Display* flag. It is made and added in the constructor in the same way as the
        /// others.
        /// </summary>
        public virtual BooleanValueNode DisplayTypeOfContract
        {
            get { return _displayTypeOfContract; }
            protected set { _displayTypeOfContract = value; }
        }

        /// <summary>
        /// Kept apart from EvaluationHTML, EvaluationHtmlUrl and
        /// EvaluationHTMLFilledFromPublicStorage. No code here derives one of them from another.
        /// </summary>
        public virtual BooleanValueNode ShowEvaluations
        {
            get { return _showEvaluations; }
            protected set { _showEvaluations = value; }
        }

        /// <summary>
        /// A plain string node separate from CurrentNotice. Nothing in this class copies a value
        /// between them, so both must be written when the notice changes.
        /// </summary>
        public virtual StringValueNode CurrentNoticeUID
        {
            get { return _currentNoticeUID; }
            protected set { _currentNoticeUID = value; }
        }

        /// <summary>
        /// A string node independent of CurrentCategory. Setting one leaves the other unchanged.
        /// </summary>
        public virtual StringValueNode MainClassification
        {
            get { return _mainClassification; }
            protected set { _mainClassification = value; }
        }

        /// <summary>
        /// A bare CategorizationModelValueNode that gets no model instance in the constructor. Code
        /// that reads its Value right after construction gets whatever that node type starts with.
        /// </summary>
        public virtual CategorizationModelValueNode CurrentCategory
        {
            get { return _currentCategory; }
            protected set { _currentCategory = value; }
        }

        /// <summary>
        /// Separate from DossierCategorizationModelKey and CurrentCategory. This class keeps no
        /// rule between them.
        /// </summary>
        public virtual StringValueNode CategorizationSystemUniqueName
        {
            get { return _categorizationSystemUniqueName; }
            protected set { _categorizationSystemUniqueName = value; }
        }

        // The stored model key of the dossier categorization the detail includes (its model creator reuses that model).
        public virtual StringValueNode DossierCategorizationModelKey
        {
            get { return _dossierCategorizationModelKey; }
            protected set { _dossierCategorizationModelKey = value; }
        }

        /// <summary>
        /// The questionnaire has three nodes: the HTML text, its URL and
        /// QuestionnaireHTMLFilledFromPublicStorage. They are independent here, so whoever fills
        /// the HTML must also set the flag and the URL as needed.
        /// </summary>
        public virtual StringValueNode QuestionnaireHTML
        {
            get { return _questionnaireHTML; }
            protected set { _questionnaireHTML = value; }
        }

        /// <summary>
        /// Setting this URL does not load or clear QuestionnaireHTML. Nothing in this class acts on
        /// a change of either node.
        /// </summary>
        public virtual StringValueNode QuestionnaireHtmlUrl
        {
            get { return _questionnaireHtmlUrl; }
            protected set { _questionnaireHtmlUrl = value; }
        }

        /// <summary>
        /// The evaluation group mirrors the questionnaire group: HTML text, URL and a
        /// filled-from-public-storage flag, each in its own node.
        /// </summary>
        public virtual StringValueNode EvaluationHTML
        {
            get { return _evaluationHTML; }
            protected set { _evaluationHTML = value; }
        }

        public virtual StringValueNode EvaluationHtmlUrl
        {
            get { return _evaluationHtmlUrl; }
            protected set { _evaluationHtmlUrl = value; }
        }

        /// <summary>
        /// A flag node that no other member of this class reads.
        /// </summary>
        public virtual BooleanValueNode InPrintMode
        {
            get { return _inPrintMode; }
            protected set { _inPrintMode = value; }
        }

        /// <summary>
        /// Each *FilledFromPublicStorage flag belongs with the HTML node of the same prefix only by
        /// name. No code here sets it when that HTML changes.
        /// </summary>
        public virtual BooleanValueNode QuestionnaireHTMLFilledFromPublicStorage
        {
            get { return _questionnaireHTMLFilledFromPublicStorage; }
            protected set { _questionnaireHTMLFilledFromPublicStorage = value; }
        }

        /// <summary>
        /// Pairs by name with BudgetSettingsHTML and BudgetSettingsHtmlUrl, which sit much further
        /// down the class but follow the same three-node pattern.
        /// </summary>
        public virtual BooleanValueNode BudgetSettingsHTMLFilledFromPublicStorage
        {
            get { return _budgetSettingsHTMLFilledFromPublicStorage; }
            protected set { _budgetSettingsHTMLFilledFromPublicStorage = value; }
        }

        public virtual BooleanValueNode EvaluationHTMLFilledFromPublicStorage
        {
            get { return _evaluationHTMLFilledFromPublicStorage; }
            protected set { _evaluationHTMLFilledFromPublicStorage = value; }
        }

        /// <summary>
        /// Independent of PublicMessagesBeforeInterest. An empty or filled message collection does
        /// not change this flag.
        /// </summary>
        public virtual BooleanValueNode DisplayPublicMessages
        {
            get { return _displayPublicMessages; }
            protected set { _displayPublicMessages = value; }
        }

        /// <summary>
        /// A freshly made collection node at construction. It is a separate child of the model, not
        /// part of CurrentNotice.
        /// </summary>
        public virtual GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNodeCollectionValueNode PublicMessagesBeforeInterest
        {
            get { return _publicMessagesBeforeInterest; }
            protected set { _publicMessagesBeforeInterest = value; }
        }

        /// <summary>
        /// A string node that nothing in this class reads or converts.
        /// </summary>
        public virtual StringValueNode TimeZoneCode
        {
            get { return _timeZoneCode; }
            protected set { _timeZoneCode = value; }
        }

        /// <summary>
        /// A flag node. No member of this class checks it before exposing CurrentNotice or any
        /// other node.
        /// </summary>
        public virtual BooleanValueNode HasAccessToContractNotice
        {
            get { return _hasAccessToContractNotice; }
            protected set { _hasAccessToContractNotice = value; }
        }

        /// <summary>
        /// Unlike the bare nodes, this one is built around a new
        /// PublishedProcedureInterestedListModel, so its Value already holds a model right after
        /// construction.
        /// </summary>
        public virtual PublishedProcedureInterestedListModelValueNode CurrentPublishedInterestedList
        {
            get { return _currentPublishedInterestedList; }
            protected set { _currentPublishedInterestedList = value; }
        }

        /// <summary>
        /// Held apart from CurrentPublishedInterestedList. Replacing the list's model does not
        /// refresh these items, and the paging nodes above do not slice them by themselves.
        /// </summary>
        public virtual GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNodeCollectionValueNode CurrentPublishedInterestedListItems
        {
            get { return _currentPublishedInterestedListItems; }
            protected set { _currentPublishedInterestedListItems = value; }
        }

        /// <summary>
        /// Also built around a new model, ProcedureBiddersRepliesListModel, so its Value is set
        /// before any Init response arrives.
        /// </summary>
        public virtual ProcedureBiddersRepliesListModelValueNode CurrentBiddersRepliesList
        {
            get { return _currentBiddersRepliesList; }
            protected set { _currentBiddersRepliesList = value; }
        }

        /// <summary>
        /// A flag separate from CurrentBiddersRepliesList. The replies list exists whatever this
        /// flag holds.
        /// </summary>
        public virtual BooleanValueNode DisplayBiddersListInPublic
        {
            get { return _displayBiddersListInPublic; }
            protected set { _displayBiddersListInPublic = value; }
        }

        /// <summary>
        /// A separate flag. Nothing in this class reads it when CurrentBiddersRepliesList changes.
        /// </summary>
        public virtual BooleanValueNode CanDownloadReplyDocuments
        {
            get { return _canDownloadReplyDocuments; }
            protected set { _canDownloadReplyDocuments = value; }
        }

        /// <summary>
        /// A string node kept apart from CurrencyCode and DisplayBasePrice. No formatting of a
        /// price happens in this class.
        /// </summary>
        public virtual StringValueNode BasePriceTranslatorKey
        {
            get { return _basePriceTranslatorKey; }
            protected set { _basePriceTranslatorKey = value; }
        }

        /// <summary>
        /// Separate from MinProcedureValue, MaxProcedureValue and AcquisitionsEstimatedTotalValue.
        /// The decimal nodes carry no currency of their own here.
        /// </summary>
        public virtual StringValueNode CurrencyCode
        {
            get { return _currencyCode; }
            protected set { _currencyCode = value; }
        }

        /// <summary>
        /// A string node separate from ContractNoticeCancelData. Nothing here copies a value from
        /// that model into it.
        /// </summary>
        public virtual StringValueNode CancelCompanyName
        {
            get { return _cancelCompanyName; }
            protected set { _cancelCompanyName = value; }
        }

        /// <summary>
        /// A state value node made with its parameterless constructor. Its starting state comes
        /// from that type.
        /// </summary>
        public virtual ContractNoticeStateValueNode ContractNoticeBaseState
        {
            get { return _contractNoticeBaseState; }
            protected set { _contractNoticeBaseState = value; }
        }

        /// <summary>
        /// Built around a new ContractNoticeCancelDataModel, so its Value holds a model from
        /// construction onward, before any cancellation is known.
        /// </summary>
        public virtual ContractNoticeCancelDataModelValueNode ContractNoticeCancelData
        {
            get { return _contractNoticeCancelData; }
            protected set { _contractNoticeCancelData = value; }
        }

        /// <summary>
        /// A freshly made collection node of its own, separate from DisplayAwardInformation.
        /// </summary>
        public virtual AwardDetailModelValueNodeCollectionValueNode AwardDetails
        {
            get { return _awardDetails; }
            protected set { _awardDetails = value; }
        }

        /// <summary>
        /// Name used as it stands. A flag node made and added in the constructor like every other
        /// BooleanValueNode.
        /// </summary>
        public virtual BooleanValueNode IsVisibleAccessToDocumentsRequiresPayme
        {
            get { return _isVisibleAccessToDocumentsRequiresPayme; }
            protected set { _isVisibleAccessToDocumentsRequiresPayme = value; }
        }

        /// <summary>
        /// Built around a new AnnualPurchasingPlanModel, so its Value is set from construction
        /// onward.
        /// </summary>
        public virtual AnnualPurchasingPlanModelValueNode AnnualPurchasingPlan
        {
            get { return _annualPurchasingPlan; }
            protected set { _annualPurchasingPlan = value; }
        }

        /// <summary>
        /// Nothing here derives PlannedAcquisitionsCount or AcquisitionsEstimatedTotalValue from
        /// this collection. Code that fills it must set those two nodes as well, or they can
        /// disagree with it.
        /// </summary>
        public virtual PlanedAcquisitionsSupplierQueryResultSetModelValueNodeCollectionValueNode PlanedAcquisitionResult
        {
            get { return _planedAcquisitionResult; }
            protected set { _planedAcquisitionResult = value; }
        }

        /// <summary>
        /// A decimal node that nothing in this class sums or updates from PlanedAcquisitionResult.
        /// </summary>
        public virtual DecimalValueNode AcquisitionsEstimatedTotalValue
        {
            get { return _acquisitionsEstimatedTotalValue; }
            protected set { _acquisitionsEstimatedTotalValue = value; }
        }

        /// <summary>
        /// An Int32 node that is not kept equal to the number of items in PlanedAcquisitionResult
        /// by any code in this class.
        /// </summary>
        public virtual Int32ValueNode PlannedAcquisitionsCount
        {
            get { return _plannedAcquisitionsCount; }
            protected set { _plannedAcquisitionsCount = value; }
        }

        /// <summary>
        /// The three ShowApp* flags are separate nodes. This class enforces no rule among them,
        /// such as at most one being on.
        /// </summary>
        public virtual BooleanValueNode ShowAppEstimatedTotalValue
        {
            get { return _showAppEstimatedTotalValue; }
            protected set { _showAppEstimatedTotalValue = value; }
        }

        public virtual BooleanValueNode ShowAppMenorCuantia
        {
            get { return _showAppMenorCuantia; }
            protected set { _showAppMenorCuantia = value; }
        }

        public virtual BooleanValueNode ShowAppMinimaCuantia
        {
            get { return _showAppMinimaCuantia; }
            protected set { _showAppMinimaCuantia = value; }
        }

        /// <summary>
        /// Name used as it stands. A flag node separate from ContractDetail.
        /// </summary>
        public virtual BooleanValueNode CanManuallyCreatedContracts
        {
            get { return _canManuallyCreatedContracts; }
            protected set { _canManuallyCreatedContracts = value; }
        }

        /// <summary>
        /// A collection node made fresh in the constructor and added as a child of its own.
        /// </summary>
        public virtual PublicContractDetailModelValueNodeCollectionValueNode ContractDetail
        {
            get { return _contractDetail; }
            protected set { _contractDetail = value; }
        }

        /// <summary>
        /// Separate from Auction. The constructor builds Auction with a model whatever this flag
        /// holds, so code cannot rely on Auction being unset when auctions are off.
        /// </summary>
        public virtual BooleanValueNode ProcessWillAllowAuction
        {
            get { return _processWillAllowAuction; }
            protected set { _processWillAllowAuction = value; }
        }

        /// <summary>
        /// Built around a new AuctionDescriptionModel, so its Value holds a model from construction
        /// onward.
        /// </summary>
        public virtual AuctionDescriptionModelValueNode Auction
        {
            get { return _auction; }
            protected set { _auction = value; }
        }

        /// <summary>
        /// A collection node of its own that the constructor adds after Auction. It is not part of
        /// the AuctionDescriptionModel held by Auction.
        /// </summary>
        public virtual ExtensionMethodEnumValueNodeCollection AuctionExtensionMethod
        {
            get { return _auctionExtensionMethod; }
            protected set { _auctionExtensionMethod = value; }
        }

        /// <summary>
        /// Nothing in this class keeps MinProcedureValue at or below MaxProcedureValue. Code that
        /// sets either must keep that relation itself.
        /// </summary>
        public virtual DecimalValueNode MinProcedureValue
        {
            get { return _minProcedureValue; }
            protected set { _minProcedureValue = value; }
        }

        /// <summary>
        /// Like MinProcedureValue, a separate DecimalValueNode. Neither is checked against the
        /// other here.
        /// </summary>
        public virtual DecimalValueNode MaxProcedureValue
        {
            get { return _maxProcedureValue; }
            protected set { _maxProcedureValue = value; }
        }

        /// <summary>
        /// A collection node made fresh in the constructor. It is filled elsewhere, if at all.
        /// </summary>
        public virtual ContractNoticeDateModelValueNodeCollectionValueNode Schedule
        {
            get { return _schedule; }
            protected set { _schedule = value; }
        }

        /// <summary>
        /// A DateTimeValueNode separate from AllowVisitsToThePlaceOfWork. Its value stays when that
        /// flag is turned off.
        /// </summary>
        public virtual DateTimeValueNode DueDateForVisits
        {
            get { return _dueDateForVisits; }
            protected set { _dueDateForVisits = value; }
        }

        public virtual StringValueNode AdditionalInformation
        {
            get { return _additionalInformation; }
            protected set { _additionalInformation = value; }
        }

        /// <summary>
        /// The amount and its DurationTypeValueNode sit in two nodes, so changing the number leaves
        /// ContractDurationType as it was, and the other way round.
        /// </summary>
        public virtual Int32ValueNode ContractDuration
        {
            get { return _contractDuration; }
            protected set { _contractDuration = value; }
        }

        public virtual DurationTypeValueNode ContractDurationType
        {
            get { return _contractDurationType; }
            protected set { _contractDurationType = value; }
        }

        /// <summary>
        /// Held apart from BidMaintenanceTermType in the same way ContractDuration is held apart
        /// from ContractDurationType.
        /// </summary>
        public virtual Int32ValueNode BidMaintenanceTerm
        {
            get { return _bidMaintenanceTerm; }
            protected set { _bidMaintenanceTerm = value; }
        }

        public virtual DurationTypeValueNode BidMaintenanceTermType
        {
            get { return _bidMaintenanceTermType; }
            protected set { _bidMaintenanceTermType = value; }
        }

        /// <summary>
        /// Independent of DueDateRenewingContract. Nothing here clears that date when this flag is
        /// turned off.
        /// </summary>
        public virtual BooleanValueNode RenewableContract
        {
            get { return _renewableContract; }
            protected set { _renewableContract = value; }
        }

        public virtual DateTimeValueNode DueDateRenewingContract
        {
            get { return _dueDateRenewingContract; }
            protected set { _dueDateRenewingContract = value; }
        }

        /// <summary>
        /// A string node that nothing in this class resolves to a document.
        /// </summary>
        public virtual StringValueNode ProfileDocUniqueName
        {
            get { return _profileDocUniqueName; }
            protected set { _profileDocUniqueName = value; }
        }

        /// <summary>
        /// HTML text kept apart from BudgetSettingsHtmlUrl and
        /// BudgetSettingsHTMLFilledFromPublicStorage. All three must be set by whoever fills the
        /// budget settings.
        /// </summary>
        public virtual StringValueNode BudgetSettingsHTML
        {
            get { return _budgetSettingsHTML; }
            protected set { _budgetSettingsHTML = value; }
        }

        public virtual StringValueNode BudgetSettingsHtmlUrl
        {
            get { return _budgetSettingsHtmlUrl; }
            protected set { _budgetSettingsHtmlUrl = value; }
        }

        /// <summary>
        /// A flag node that no other member of this class reads.
        /// </summary>
        public virtual BooleanValueNode IsModal
        {
            get { return _isModal; }
            protected set { _isModal = value; }
        }

        public virtual BooleanValueNode IsDefinePaymentPlanVisible
        {
            get { return _isDefinePaymentPlanVisible; }
            protected set { _isDefinePaymentPlanVisible = value; }
        }

        /// <summary>
        /// Not computed from CurrentNoticeLots. A true flag with an empty lot collection, or the
        /// reverse, is not prevented here.
        /// </summary>
        public virtual BooleanValueNode CurrentNoticeHasLots
        {
            get { return _currentNoticeHasLots; }
            protected set { _currentNoticeHasLots = value; }
        }

        /// <summary>
        /// A collection node separate from CurrentNotice. Nothing in this class copies lots between
        /// the two.
        /// </summary>
        public virtual ContractNoticeLotModelValueNodeCollectionValueNode CurrentNoticeLots
        {
            get { return _currentNoticeLots; }
            protected set { _currentNoticeLots = value; }
        }

        public virtual BooleanValueNode LimitRepliesToSmallCompanies
        {
            get { return _limitRepliesToSmallCompanies; }
            protected set { _limitRepliesToSmallCompanies = value; }
        }

        /// <summary>
        /// Kept apart from CurrentNotice's ContractNoticeDocumentList, which holds a separate
        /// ContractNoticeDocListModel.
        /// </summary>
        public virtual ContractNoticeDocumentModelValueNodeCollectionValueNode WarrantyDocuments
        {
            get { return _warrantyDocuments; }
            protected set { _warrantyDocuments = value; }
        }

        /// <summary>
        /// A string node like the others. It is created and added last, just before the validator
        /// is assigned.
        /// </summary>
        public virtual StringValueNode ContentErrorMessage
        {
            get { return _contentErrorMessage; }
            protected set { _contentErrorMessage = value; }
        }

        /// <summary>
        /// Both arguments may be null: InitAction then falls back to Index on first read and CurrentPerspective to Default. Each node
        /// is made and added to the model's tree.
        /// </summary>
        public OpportunityDetailModelGenerated(OpportunityDetailInitActionEnum? initAction, OpportunityDetailPerspectiveEnum? initPerspective)
        {
            // Both values are stored as given, null included. The defaults Index and Default are
            // applied by the two getters, not here.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // The identifier's name is the same literal for every instance, while Owner points at
            // this very instance. NodeId is set before any child node is made.
            NodeIdentifier nodeId = new NodeIdentifier();
            nodeId.Name = (@"OpportunityDetailModel");
            nodeId.Owner = this;
            NodeId = nodeId;
            // This assignment goes through the virtual CurrentNotice setter, and the next two
            // lines go through its getter. An override in a derived class therefore runs here,
            // before that class's constructor body.
            CurrentNotice = new ContractNoticeModelValueNode(new ContractNoticeModel());
            // This dereferences CurrentNotice.Value.FinancialSettings, so it relies on the
            // ContractNoticeModel constructor having created the FinancialSettings node. If that
            // node were null, this line would throw and construction would fail.
            CurrentNotice.Value.FinancialSettings.Value = new ContractNoticeViewFinancialSettingsModel();
            // The same holds for ContractNoticeDocumentList: the notice model must already carry
            // the node whose Value is set here.
            CurrentNotice.Value.ContractNoticeDocumentList.Value = new ContractNoticeDocListModel();
            // The notice node is added only after both nested values are set, so it joins the tree
            // already holding its model, financial settings and document list.
            AddChildNode(CurrentNotice);
            // From here on, each node is made and then passed to AddChildNode. A node assigned
            // without the matching AddChildNode call would still be reachable through its
            // property, but would not be a child of this model.
            SelectedItemId = new Int64ValueNode();
            AddChildNode(SelectedItemId);
            AllNonCompliances = new ProcedureBiddersRepliesListItemNonComplianceModelValueNodeCollectionValueNode();
            AddChildNode(AllNonCompliances);
            // Made with no model instance, unlike CurrentNotice above and the five nodes further
            // down that are built around new models.
            FinancialSettingsDoc = new DocumentModelValueNode();
            AddChildNode(FinancialSettingsDoc);
            BuyerDossierCommercialAgreements = new CommercialAgreementItemModelValueNodeCollectionValueNode();
            AddChildNode(BuyerDossierCommercialAgreements);
            LoadAsyncCategoryDescriptionFromCache = new LoadCategoriesAsyncStateValueNode();
            AddChildNode(LoadAsyncCategoryDescriptionFromCache);
            // The three paging nodes are made with parameterless constructors. Any starting page
            // or indexes must come from code outside this constructor.
            InterestedListToPublishPageNumber = new Int32ValueNode();
            AddChildNode(InterestedListToPublishPageNumber);
            InterestedListToPublishStartIdx = new Int32ValueNode();
            AddChildNode(InterestedListToPublishStartIdx);
            InterestedListToPublishEndIdx = new Int32ValueNode();
            AddChildNode(InterestedListToPublishEndIdx);
            IsFromPublicArea = new BooleanValueNode();
            AddChildNode(IsFromPublicArea);
            AllowVisitsToThePlaceOfWork = new BooleanValueNode();
            AddChildNode(AllowVisitsToThePlaceOfWork);
            DisplayAwardInformation = new BooleanValueNode();
            AddChildNode(DisplayAwardInformation);
            DisplayBasePrice = new BooleanValueNode();
            AddChildNode(DisplayBasePrice);
            DisplayBuyerName = new BooleanValueNode();
            AddChildNode(DisplayBuyerName);
            DisplayCPVCategory = new BooleanValueNode();
            AddChildNode(DisplayCPVCategory);
            DisplayContractDocuments = new BooleanValueNode();
            AddChildNode(DisplayContractDocuments);
            DisplayContractLocation = new BooleanValueNode();
            AddChildNode(DisplayContractLocation);
            DisplayLegalFramework = new BooleanValueNode();
            AddChildNode(DisplayLegalFramework);
            DisplayNationalPublishingDate = new BooleanValueNode();
            AddChildNode(DisplayNationalPublishingDate);
            DisplayObjectOfTheContract = new BooleanValueNode();
            AddChildNode(DisplayObjectOfTheContract);
            DisplayProcedureType = new BooleanValueNode();
            AddChildNode(DisplayProcedureType);
            DisplayQuestionaire = new BooleanValueNode();
            AddChildNode(DisplayQuestionaire);
            DisplayReplySubmissionDeadLineDate = new BooleanValueNode();
            AddChildNode(DisplayReplySubmissionDeadLineDate);
            DisplayRequestDescription = new BooleanValueNode();
            AddChildNode(DisplayRequestDescription);
            DisplayRequestName = new BooleanValueNode();
            AddChildNode(DisplayRequestName);
            DisplayRequestPublishDate = new BooleanValueNode();
            AddChildNode(DisplayRequestPublishDate);
            DisplayRequestReference = new BooleanValueNode();
            AddChildNode(DisplayRequestReference);
            DisplayScheduling = new BooleanValueNode();
            AddChildNode(DisplayScheduling);
            DisplaySummaryInformation = new BooleanValueNode();
            AddChildNode(DisplaySummaryInformation);
            DisplayTypeOfContract = new BooleanValueNode();
            AddChildNode(DisplayTypeOfContract);
            ShowEvaluations = new BooleanValueNode();
            AddChildNode(ShowEvaluations);
            CurrentNoticeUID = new StringValueNode();
            AddChildNode(CurrentNoticeUID);
            MainClassification = new StringValueNode();
            AddChildNode(MainClassification);
            // A bare node with no model instance, in contrast with CurrentNotice.
            CurrentCategory = new CategorizationModelValueNode();
            AddChildNode(CurrentCategory);
            CategorizationSystemUniqueName = new StringValueNode();
            AddChildNode(CategorizationSystemUniqueName);
            DossierCategorizationModelKey = new StringValueNode();
            AddChildNode(DossierCategorizationModelKey);
            QuestionnaireHTML = new StringValueNode();
            AddChildNode(QuestionnaireHTML);
            QuestionnaireHtmlUrl = new StringValueNode();
            AddChildNode(QuestionnaireHtmlUrl);
            EvaluationHTML = new StringValueNode();
            AddChildNode(EvaluationHTML);
            EvaluationHtmlUrl = new StringValueNode();
            AddChildNode(EvaluationHtmlUrl);
            InPrintMode = new BooleanValueNode();
            AddChildNode(InPrintMode);
            QuestionnaireHTMLFilledFromPublicStorage = new BooleanValueNode();
            AddChildNode(QuestionnaireHTMLFilledFromPublicStorage);
            BudgetSettingsHTMLFilledFromPublicStorage = new BooleanValueNode();
            AddChildNode(BudgetSettingsHTMLFilledFromPublicStorage);
            EvaluationHTMLFilledFromPublicStorage = new BooleanValueNode();
            AddChildNode(EvaluationHTMLFilledFromPublicStorage);
            DisplayPublicMessages = new BooleanValueNode();
            AddChildNode(DisplayPublicMessages);
            PublicMessagesBeforeInterest = new GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(PublicMessagesBeforeInterest);
            TimeZoneCode = new StringValueNode();
            AddChildNode(TimeZoneCode);
            HasAccessToContractNotice = new BooleanValueNode();
            AddChildNode(HasAccessToContractNotice);
            // One of the nodes built around a fresh model, so its Value is set from construction
            // onward. The other nodes built this way are CurrentNotice, CurrentBiddersRepliesList,
            // ContractNoticeCancelData, AnnualPurchasingPlan and Auction.
            CurrentPublishedInterestedList = new PublishedProcedureInterestedListModelValueNode(new PublishedProcedureInterestedListModel());
            AddChildNode(CurrentPublishedInterestedList);
            CurrentPublishedInterestedListItems = new GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(CurrentPublishedInterestedListItems);
            // Built around a new ProcedureBiddersRepliesListModel before being added, in the same
            // way as the interested list above.
            CurrentBiddersRepliesList = new ProcedureBiddersRepliesListModelValueNode(new ProcedureBiddersRepliesListModel());
            AddChildNode(CurrentBiddersRepliesList);
            DisplayBiddersListInPublic = new BooleanValueNode();
            AddChildNode(DisplayBiddersListInPublic);
            CanDownloadReplyDocuments = new BooleanValueNode();
            AddChildNode(CanDownloadReplyDocuments);
            BasePriceTranslatorKey = new StringValueNode();
            AddChildNode(BasePriceTranslatorKey);
            CurrencyCode = new StringValueNode();
            AddChildNode(CurrencyCode);
            CancelCompanyName = new StringValueNode();
            AddChildNode(CancelCompanyName);
            ContractNoticeBaseState = new ContractNoticeStateValueNode();
            AddChildNode(ContractNoticeBaseState);
            // The cancel data gets a model here even though no cancellation is known yet.
            ContractNoticeCancelData = new ContractNoticeCancelDataModelValueNode(new ContractNoticeCancelDataModel());
            AddChildNode(ContractNoticeCancelData);
            AwardDetails = new AwardDetailModelValueNodeCollectionValueNode();
            AddChildNode(AwardDetails);
            IsVisibleAccessToDocumentsRequiresPayme = new BooleanValueNode();
            AddChildNode(IsVisibleAccessToDocumentsRequiresPayme);
            // Gets a fresh AnnualPurchasingPlanModel in the same way. PlanedAcquisitionResult
            // below is a bare collection node.
            AnnualPurchasingPlan = new AnnualPurchasingPlanModelValueNode(new AnnualPurchasingPlanModel());
            AddChildNode(AnnualPurchasingPlan);
            PlanedAcquisitionResult = new PlanedAcquisitionsSupplierQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(PlanedAcquisitionResult);
            AcquisitionsEstimatedTotalValue = new DecimalValueNode();
            AddChildNode(AcquisitionsEstimatedTotalValue);
            PlannedAcquisitionsCount = new Int32ValueNode();
            AddChildNode(PlannedAcquisitionsCount);
            ShowAppEstimatedTotalValue = new BooleanValueNode();
            AddChildNode(ShowAppEstimatedTotalValue);
            ShowAppMenorCuantia = new BooleanValueNode();
            AddChildNode(ShowAppMenorCuantia);
            ShowAppMinimaCuantia = new BooleanValueNode();
            AddChildNode(ShowAppMinimaCuantia);
            CanManuallyCreatedContracts = new BooleanValueNode();
            AddChildNode(CanManuallyCreatedContracts);
            ContractDetail = new PublicContractDetailModelValueNodeCollectionValueNode();
            AddChildNode(ContractDetail);
            ProcessWillAllowAuction = new BooleanValueNode();
            AddChildNode(ProcessWillAllowAuction);
            // Auction gets a new AuctionDescriptionModel whatever ProcessWillAllowAuction will
            // later hold.
            Auction = new AuctionDescriptionModelValueNode(new AuctionDescriptionModel());
            AddChildNode(Auction);
            // Uses its own collection type and is added like every other node.
            AuctionExtensionMethod = new ExtensionMethodEnumValueNodeCollection();
            AddChildNode(AuctionExtensionMethod);
            MinProcedureValue = new DecimalValueNode();
            AddChildNode(MinProcedureValue);
            MaxProcedureValue = new DecimalValueNode();
            AddChildNode(MaxProcedureValue);
            Schedule = new ContractNoticeDateModelValueNodeCollectionValueNode();
            AddChildNode(Schedule);
            DueDateForVisits = new DateTimeValueNode();
            AddChildNode(DueDateForVisits);
            AdditionalInformation = new StringValueNode();
            AddChildNode(AdditionalInformation);
            ContractDuration = new Int32ValueNode();
            AddChildNode(ContractDuration);
            ContractDurationType = new DurationTypeValueNode();
            AddChildNode(ContractDurationType);
            BidMaintenanceTerm = new Int32ValueNode();
            AddChildNode(BidMaintenanceTerm);
            BidMaintenanceTermType = new DurationTypeValueNode();
            AddChildNode(BidMaintenanceTermType);
            RenewableContract = new BooleanValueNode();
            AddChildNode(RenewableContract);
            DueDateRenewingContract = new DateTimeValueNode();
            AddChildNode(DueDateRenewingContract);
            ProfileDocUniqueName = new StringValueNode();
            AddChildNode(ProfileDocUniqueName);
            BudgetSettingsHTML = new StringValueNode();
            AddChildNode(BudgetSettingsHTML);
            BudgetSettingsHtmlUrl = new StringValueNode();
            AddChildNode(BudgetSettingsHtmlUrl);
            IsModal = new BooleanValueNode();
            AddChildNode(IsModal);
            IsDefinePaymentPlanVisible = new BooleanValueNode();
            AddChildNode(IsDefinePaymentPlanVisible);
            CurrentNoticeHasLots = new BooleanValueNode();
            AddChildNode(CurrentNoticeHasLots);
            CurrentNoticeLots = new ContractNoticeLotModelValueNodeCollectionValueNode();
            AddChildNode(CurrentNoticeLots);
            LimitRepliesToSmallCompanies = new BooleanValueNode();
            AddChildNode(LimitRepliesToSmallCompanies);
            WarrantyDocuments = new ContractNoticeDocumentModelValueNodeCollectionValueNode();
            AddChildNode(WarrantyDocuments);
            ContentErrorMessage = new StringValueNode();
            AddChildNode(ContentErrorMessage);
            // Assigned last, after every node exists. The validator is created with no arguments,
            // so none of these nodes are passed to its constructor.
            Validator = new OpportunityDetailModelValidator();
        }
    }
}
