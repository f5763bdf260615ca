// Stands in for the generated base of the opportunity detail's model, which the model's file (src/Tendering/Models/Generated/
// OpportunityDetailModelGenerated.cs: the model, its validator, value nodes and collections) derives from and no file of any part holds:
// written as the other instance models' generated bases are (the contract notice view's), with only the members that the files in the
// build read: the payment details dialog (the current notice's payment information) and the non-compliance dialog (the selected reply
// list item and its non-compliances), and the defaults both dialogs set (the Display* flags, the published interested list's paging,
// the categories' asynchronous load state, the financial settings document and the buyer dossier's commercial agreements).
using System;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.Mvc.Community.SupportData.Models;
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
        private OpportunityDetailInitActionEnum? _initAction;
        private OpportunityDetailPerspectiveEnum? _enumCurrentPerspective;
        private ContractNoticeModelValueNode _currentNotice;
        private Int64ValueNode _selectedItemId;
        private ProcedureBiddersRepliesListItemNonComplianceModelValueNodeCollectionValueNode _allNonCompliances;
        private DocumentModelValueNode _financialSettingsDoc;
        private CommercialAgreementItemModelValueNodeCollectionValueNode _buyerDossierCommercialAgreements;
        private LoadCategoriesAsyncStateValueNode _loadAsyncCategoryDescriptionFromCache;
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

        /// <summary>
        /// The action that opened the screen: Index while none was given (the default is kept once read).
        /// </summary>
        public OpportunityDetailInitActionEnum InitAction
        {
            get
            {
                if (_initAction == null)
                {
                    _initAction = OpportunityDetailInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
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
                return _enumCurrentPerspective ?? OpportunityDetailPerspectiveEnum.Default;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        public virtual ContractNoticeModelValueNode CurrentNotice
        {
            get { return _currentNotice; }
            protected set { _currentNotice = value; }
        }

        public virtual Int64ValueNode SelectedItemId
        {
            get { return _selectedItemId; }
            protected set { _selectedItemId = value; }
        }

        public virtual ProcedureBiddersRepliesListItemNonComplianceModelValueNodeCollectionValueNode AllNonCompliances
        {
            get { return _allNonCompliances; }
            protected set { _allNonCompliances = value; }
        }

        public virtual DocumentModelValueNode FinancialSettingsDoc
        {
            get { return _financialSettingsDoc; }
            protected set { _financialSettingsDoc = value; }
        }

        public virtual CommercialAgreementItemModelValueNodeCollectionValueNode BuyerDossierCommercialAgreements
        {
            get { return _buyerDossierCommercialAgreements; }
            protected set { _buyerDossierCommercialAgreements = value; }
        }

        public virtual LoadCategoriesAsyncStateValueNode LoadAsyncCategoryDescriptionFromCache
        {
            get { return _loadAsyncCategoryDescriptionFromCache; }
            protected set { _loadAsyncCategoryDescriptionFromCache = value; }
        }

        public virtual Int32ValueNode InterestedListToPublishPageNumber
        {
            get { return _interestedListToPublishPageNumber; }
            protected set { _interestedListToPublishPageNumber = value; }
        }

        public virtual Int32ValueNode InterestedListToPublishStartIdx
        {
            get { return _interestedListToPublishStartIdx; }
            protected set { _interestedListToPublishStartIdx = value; }
        }

        public virtual Int32ValueNode InterestedListToPublishEndIdx
        {
            get { return _interestedListToPublishEndIdx; }
            protected set { _interestedListToPublishEndIdx = value; }
        }

        public virtual BooleanValueNode IsFromPublicArea
        {
            get { return _isFromPublicArea; }
            protected set { _isFromPublicArea = value; }
        }

        public virtual BooleanValueNode AllowVisitsToThePlaceOfWork
        {
            get { return _allowVisitsToThePlaceOfWork; }
            protected set { _allowVisitsToThePlaceOfWork = value; }
        }

        public virtual BooleanValueNode DisplayAwardInformation
        {
            get { return _displayAwardInformation; }
            protected set { _displayAwardInformation = value; }
        }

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

        public virtual BooleanValueNode DisplayCPVCategory
        {
            get { return _displayCPVCategory; }
            protected set { _displayCPVCategory = value; }
        }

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

        public virtual BooleanValueNode DisplayTypeOfContract
        {
            get { return _displayTypeOfContract; }
            protected set { _displayTypeOfContract = value; }
        }

        /// <summary>
        /// Both arguments may be null: InitAction then falls back to Index on first read and CurrentPerspective to Default. Each node
        /// is made and added to the model's tree.
        /// </summary>
        public OpportunityDetailModelGenerated(OpportunityDetailInitActionEnum? initAction, OpportunityDetailPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            NodeIdentifier nodeId = new NodeIdentifier();
            nodeId.Name = (@"OpportunityDetailModel");
            nodeId.Owner = this;
            NodeId = nodeId;
            CurrentNotice = new ContractNoticeModelValueNode();
            AddChildNode(CurrentNotice);
            SelectedItemId = new Int64ValueNode();
            AddChildNode(SelectedItemId);
            AllNonCompliances = new ProcedureBiddersRepliesListItemNonComplianceModelValueNodeCollectionValueNode();
            AddChildNode(AllNonCompliances);
            FinancialSettingsDoc = new DocumentModelValueNode();
            AddChildNode(FinancialSettingsDoc);
            BuyerDossierCommercialAgreements = new CommercialAgreementItemModelValueNodeCollectionValueNode();
            AddChildNode(BuyerDossierCommercialAgreements);
            LoadAsyncCategoryDescriptionFromCache = new LoadCategoriesAsyncStateValueNode();
            AddChildNode(LoadAsyncCategoryDescriptionFromCache);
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
            Validator = new OpportunityDetailModelValidator();
        }
    }
}
