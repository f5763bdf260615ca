// Stands in for the product's own code (not in the first commit): part 024's contract notice view model, on which the view and its
// dialogs (ContractNoticeViewAddtionalInformationSupport, ContractNoticeAdditionalLocationViewSupport, and ViewNonComplianceSupport)
// work; their views and pieces
// name it. Part 004's ContractNoticeViewModel is another version (it lacks most of these nodes). Written with the nodes the dialogs'
// files read, each made and added as the part's generated models do.
using System;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using CommunityModels = AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Represents a model for ContractNoticeView.
    /// </summary>
    [Serializable]
    public class ContractNoticeViewModel : MVCInstanceModelBase
    {
        /// <summary>
        /// Null means no init action was given. InitAction reads it as Index without storing that
        /// default, so the field stays null until the setter runs.
        /// </summary>
        private ContractNoticeViewInitActionEnum? _initAction;

        /// <summary>
        /// Null means no perspective was given. CurrentPerspective reads it as Default on every
        /// read and leaves the field null.
        /// </summary>
        private ContractNoticeViewPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Both arguments may be null and are stored unchanged, and the getters supply Index and
        /// Default. The constructor then creates each node and registers it at once with
        /// AddChildNode, so when it returns no node property is null and every node is one of the
        /// model's children. Unlike ContractNoticeManagementModel, this class sets no NodeId and
        /// does not override IsDirty, so its dirtiness is whatever MVCInstanceModelBase reports. A
        /// new node needs a property, a creation here and an AddChildNode call.
        /// </summary>
        public ContractNoticeViewModel(ContractNoticeViewInitActionEnum? initAction, ContractNoticeViewPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _currentPerspective = initPerspective;
            // CommunityModels is the alias, set in the usings, for
            // AlneDex.Mvc.Community.Tendering.Models. That namespace declares types with the same
            // names as this one's, ContractNoticeViewModel among them, so its nodes are named
            // through the alias and the namespace is not imported as a whole.
            CurrentNotice = new CommunityModels.ContractNoticeModelValueNode();
            AddChildNode(CurrentNotice);
            AdditionalInformation = new StringValueNode();
            AddChildNode(AdditionalInformation);
            CanReadContractNotice = new BooleanValueNode();
            AddChildNode(CanReadContractNotice);
            HasDocsToDeliverOnReply = new BooleanValueNode();
            AddChildNode(HasDocsToDeliverOnReply);
            IsExportableToExcel = new BooleanValueNode();
            AddChildNode(IsExportableToExcel);
            // This is the interested list's own paging trio. It is kept apart from the general
            // StartIndex and EndIndex created further down, so setting one set of bounds leaves
            // the other unchanged.
            InterestedListToPublishPageNumber = new Int32ValueNode();
            AddChildNode(InterestedListToPublishPageNumber);
            InterestedListToPublishStartIdx = new Int32ValueNode();
            AddChildNode(InterestedListToPublishStartIdx);
            InterestedListToPublishEndIdx = new Int32ValueNode();
            AddChildNode(InterestedListToPublishEndIdx);
            InterestStepMetaData = new StepMetaDataModelValueNode();
            AddChildNode(InterestStepMetaData);
            CurrentBiddersRepliesList = new CommunityModels.ProcedureBiddersRepliesListModelValueNode();
            AddChildNode(CurrentBiddersRepliesList);
            BuyerDossierCommercialAgreements = new CommercialAgreementItemModelValueNodeCollectionValueNode();
            AddChildNode(BuyerDossierCommercialAgreements);
            CurrentPublishedInterestedList = new CommunityModels.PublishedProcedureInterestedListModelValueNode();
            AddChildNode(CurrentPublishedInterestedList);
            CurrentPublishedInterestedListItems = new CommunityModels.GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(CurrentPublishedInterestedListItems);
            FinancialSettingsDoc = new DocumentModelValueNode();
            AddChildNode(FinancialSettingsDoc);
            AdditionalLocationSelectedCountry = new StringValueNode();
            AddChildNode(AdditionalLocationSelectedCountry);
            AdditionalLocationSelectedState = new StringValueNode();
            AddChildNode(AdditionalLocationSelectedState);
            AdditionalLocationSelectedProvince = new StringValueNode();
            AddChildNode(AdditionalLocationSelectedProvince);
            CurrentEAuctionRequest = new EAuctionRequestModelValueNode();
            AddChildNode(CurrentEAuctionRequest);
            CurrentLocation = new LocationModelValueNode();
            AddChildNode(CurrentLocation);
            AdditionalLocationsList = new LocationModelValueNodeCollectionValueNode();
            AddChildNode(AdditionalLocationsList);
            SelectedItemId = new Int64ValueNode();
            AddChildNode(SelectedItemId);
            AllNonCompliances = new CommunityModels.ProcedureBiddersRepliesListItemNonComplianceModelValueNodeCollectionValueNode();
            AddChildNode(AllNonCompliances);
            // From here to the end, the nodes are created in ordinal alphabetical order, with
            // uppercase before lowercase, so CanUnConfirmInterest comes before CancelCompanyName.
            // Each creation is followed by its AddChildNode, and the property declarations use the
            // same order, which lets an unpaired line be spotted by comparing the two lists.
            AcquisitionsEstimatedTotalValue = new DecimalValueNode();
            AddChildNode(AcquisitionsEstimatedTotalValue);
            AllowConfirmInterest = new BooleanValueNode();
            AddChildNode(AllowConfirmInterest);
            AllowShowInterest = new BooleanValueNode();
            AddChildNode(AllowShowInterest);
            AlreadyDownloadedAnyRequestDocument = new BooleanValueNode();
            AddChildNode(AlreadyDownloadedAnyRequestDocument);
            // Types from namespaces that the usings do not import are written with their full
            // names. This applies here and to CurrentCategory, Divisions, SalesContracts and
            // WhenWillSampleSubmissionBeRequiredList.
            AnnualPurchasingPlan = new AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanSupplierModelValueNode();
            AddChildNode(AnnualPurchasingPlan);
            Auction = new CommunityModels.AuctionDescriptionModelValueNode();
            AddChildNode(Auction);
            // AuctionExtensionMethod, AuctionTypeMethod and AuctionVersionMethod are collections
            // of values, not single values, so each one can hold several entries or none.
            AuctionExtensionMethod = new ExtensionMethodEnumValueNodeCollection();
            AddChildNode(AuctionExtensionMethod);
            AuctionTypeMethod = new EAuctionRequestTypeValueNodeCollection();
            AddChildNode(AuctionTypeMethod);
            AuctionVersionMethod = new EAuctionRequestVersionValueNodeCollection();
            AddChildNode(AuctionVersionMethod);
            AwardDetails = new CommunityModels.AwardDetailModelValueNodeCollectionValueNode();
            AddChildNode(AwardDetails);
            BasePriceTranslatorKey = new StringValueNode();
            AddChildNode(BasePriceTranslatorKey);
            BudgetSettingsHTML = new StringValueNode();
            AddChildNode(BudgetSettingsHTML);
            BudgetSettingsHTMLFilledFromPublicStorage = new BooleanValueNode();
            AddChildNode(BudgetSettingsHTMLFilledFromPublicStorage);
            BudgetSettingsHtmlUrl = new StringValueNode();
            AddChildNode(BudgetSettingsHtmlUrl);
            CanDownloadDocuments = new BooleanValueNode();
            AddChildNode(CanDownloadDocuments);
            CanDownloadReplyDocuments = new BooleanValueNode();
            AddChildNode(CanDownloadReplyDocuments);
            CanManuallyCreatedContracts = new BooleanValueNode();
            AddChildNode(CanManuallyCreatedContracts);
            CanUnConfirmInterest = new BooleanValueNode();
            AddChildNode(CanUnConfirmInterest);
            CancelCompanyName = new StringValueNode();
            AddChildNode(CancelCompanyName);
            CategorizationSystemUniqueName = new StringValueNode();
            AddChildNode(CategorizationSystemUniqueName);
            ContentErrorMessage = new StringValueNode();
            AddChildNode(ContentErrorMessage);
            ConvertedDatetime = new DateTimeValueNode();
            AddChildNode(ConvertedDatetime);
            CurrentCategory = new AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationModelValueNode();
            AddChildNode(CurrentCategory);
            CurrentNoticeHasLots = new BooleanValueNode();
            AddChildNode(CurrentNoticeHasLots);
            CurrentNoticeLots = new CommunityModels.ContractNoticeLotModelValueNodeCollectionValueNode();
            AddChildNode(CurrentNoticeLots);
            DelayedReply = new BooleanValueNode();
            AddChildNode(DelayedReply);
            DelayedReplyDate = new DateTimeValueNode();
            AddChildNode(DelayedReplyDate);
            DisplayAwardInformation = new BooleanValueNode();
            AddChildNode(DisplayAwardInformation);
            DisplayBiddersListInPublic = new BooleanValueNode();
            AddChildNode(DisplayBiddersListInPublic);
            DisplayVariantProposals = new BooleanValueNode();
            AddChildNode(DisplayVariantProposals);
            Divisions = new AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNodeCollectionValueNode();
            AddChildNode(Divisions);
            DocumentsToDownload = new BooleanValueNode();
            AddChildNode(DocumentsToDownload);
            DossierCategorizationModelKey = new StringValueNode();
            AddChildNode(DossierCategorizationModelKey);
            DueDateForReceivingClarifications = new StringValueNode();
            AddChildNode(DueDateForReceivingClarifications);
            DueDateForReceivingObjections = new StringValueNode();
            AddChildNode(DueDateForReceivingObjections);
            DueDateForReceivingReplies = new StringValueNode();
            AddChildNode(DueDateForReceivingReplies);
            EndIndex = new Int32ValueNode();
            AddChildNode(EndIndex);
            EvaluationHTML = new StringValueNode();
            AddChildNode(EvaluationHTML);
            EvaluationHTMLFilledFromPublicStorage = new BooleanValueNode();
            AddChildNode(EvaluationHTMLFilledFromPublicStorage);
            EvaluationHtmlUrl = new StringValueNode();
            AddChildNode(EvaluationHtmlUrl);
            FinancialSettingsVisible = new BooleanValueNode();
            AddChildNode(FinancialSettingsVisible);
            HasAccessToContractNotice = new BooleanValueNode();
            AddChildNode(HasAccessToContractNotice);
            HasAccessToOpportunityDossier = new BooleanValueNode();
            AddChildNode(HasAccessToOpportunityDossier);
            HasOpportunityDossier = new BooleanValueNode();
            AddChildNode(HasOpportunityDossier);
            HasPaidDocuments = new BooleanValueNode();
            AddChildNode(HasPaidDocuments);
            HasPublicDocuments = new BooleanValueNode();
            AddChildNode(HasPublicDocuments);
            HasSubmittedReplies = new BooleanValueNode();
            AddChildNode(HasSubmittedReplies);
            IdentifiersSummaryWidgetModelKey = new StringValueNode();
            AddChildNode(IdentifiersSummaryWidgetModelKey);
            InPrintMode = new BooleanValueNode();
            AddChildNode(InPrintMode);
            InstantReply = new BooleanValueNode();
            AddChildNode(InstantReply);
            InterestDossierUniqueIdentifier = new StringValueNode();
            AddChildNode(InterestDossierUniqueIdentifier);
            InternationalOfficialPublishingDate = new StringValueNode();
            AddChildNode(InternationalOfficialPublishingDate);
            IsCompanyOrCompanyGroupApproved = new BooleanValueNode();
            AddChildNode(IsCompanyOrCompanyGroupApproved);
            IsSmallCompany = new BooleanValueNode();
            AddChildNode(IsSmallCompany);
            LimitRepliesToSmallCompanies = new BooleanValueNode();
            AddChildNode(LimitRepliesToSmallCompanies);
            LocalizationLanguages = new StringValueNodeCollection();
            AddChildNode(LocalizationLanguages);
            MaxProcedureValue = new FloatValueNode();
            AddChildNode(MaxProcedureValue);
            MinProcedureValue = new FloatValueNode();
            AddChildNode(MinProcedureValue);
            NationalOfficialPublishingDate = new StringValueNode();
            AddChildNode(NationalOfficialPublishingDate);
            OpeningRepliesDate = new StringValueNode();
            AddChildNode(OpeningRepliesDate);
            OpportunityDossierInterestState = new RelatedPPIStateValueNode();
            AddChildNode(OpportunityDossierInterestState);
            OpportunityDossierUniqueIdentifier = new StringValueNode();
            AddChildNode(OpportunityDossierUniqueIdentifier);
            PEModelKey = new StringValueNode();
            AddChildNode(PEModelKey);
            PlanedAcquisitionResult = new CommunityModels.PlanedAcquisitionsSupplierQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(PlanedAcquisitionResult);
            PlannedAcquisitionsCount = new Int32ValueNode();
            AddChildNode(PlannedAcquisitionsCount);
            PreliminarReportObjectionsDueDate = new StringValueNode();
            AddChildNode(PreliminarReportObjectionsDueDate);
            ProcessCodeSupplier = new StringValueNode();
            AddChildNode(ProcessCodeSupplier);
            ProcessWillAllowAuction = new BooleanValueNode();
            AddChildNode(ProcessWillAllowAuction);
            PublicMessages = new CommunityModels.GetContractNoticeMessagesQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(PublicMessages);
            PublicMessagesBeforeInterest = new CommunityModels.GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(PublicMessagesBeforeInterest);
            QuestionnaireHTML = new StringValueNode();
            AddChildNode(QuestionnaireHTML);
            QuestionnaireHTMLFilledFromPublicStorage = new BooleanValueNode();
            AddChildNode(QuestionnaireHTMLFilledFromPublicStorage);
            QuestionnaireHtmlUrl = new StringValueNode();
            AddChildNode(QuestionnaireHtmlUrl);
            Receipts = new CommunityModels.GetContractNoticeReceiptsQueryQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(Receipts);
            RequestCancelDateString = new StringValueNode();
            AddChildNode(RequestCancelDateString);
            RequestOnlinePublishingDate = new StringValueNode();
            AddChildNode(RequestOnlinePublishingDate);
            RequestStartDate = new StringValueNode();
            AddChildNode(RequestStartDate);
            SalesContracts = new AlneDex.Mvc.Marketplace.Tendering.Models.GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(SalesContracts);
            SelectedDocuments = new Int64ValueNodeCollection();
            AddChildNode(SelectedDocuments);
            ShowAppEstimatedTotalValue = new BooleanValueNode();
            AddChildNode(ShowAppEstimatedTotalValue);
            ShowAppMenorCuantia = new BooleanValueNode();
            AddChildNode(ShowAppMenorCuantia);
            ShowAppMinimaCuantia = new BooleanValueNode();
            AddChildNode(ShowAppMinimaCuantia);
            ShowEvaluations = new BooleanValueNode();
            AddChildNode(ShowEvaluations);
            ShowInterestedModalTitle = new StringValueNode();
            AddChildNode(ShowInterestedModalTitle);
            ShowNotInterestedModalTitle = new StringValueNode();
            AddChildNode(ShowNotInterestedModalTitle);
            StartIndex = new Int32ValueNode();
            AddChildNode(StartIndex);
            SupplierFeedbackAnswer = new StringValueNode();
            AddChildNode(SupplierFeedbackAnswer);
            TimeZone = new StringValueNode();
            AddChildNode(TimeZone);
            TimeZoneAreDifferent = new BooleanValueNode();
            AddChildNode(TimeZoneAreDifferent);
            TimeZoneVisible = new BooleanValueNode();
            AddChildNode(TimeZoneVisible);
            UserActionsAvailable = new BooleanValueNode();
            AddChildNode(UserActionsAvailable);
            ViewAsSupplier = new BooleanValueNode();
            AddChildNode(ViewAsSupplier);
            WarrantyDocuments = new CommunityModels.ContractNoticeDocumentModelValueNodeCollectionValueNode();
            AddChildNode(WarrantyDocuments);
            WhenWillSampleSubmissionBeRequiredList = new Fenlalio.CommonLibrary.MvcBase.Common.Models.WhenWillSampleSubmissionBeRequiredEnumValueNodeCollection();
            AddChildNode(WhenWillSampleSubmissionBeRequiredList);
            WithoutAdvancedContractManagement = new BooleanValueNode();
            AddChildNode(WithoutAdvancedContractManagement);
        }

        /// <summary>
        /// Example: in a model built with a null init action, every read returns Index until the
        /// setter stores a value. Reading does not change the field, unlike
        /// ContractNoticeManagementModel's InitAction, which writes its default back.
        /// </summary>
        public ContractNoticeViewInitActionEnum InitAction
        {
            get { return _initAction ?? ContractNoticeViewInitActionEnum.Index; }
            set { _initAction = value; }
        }

        /// <summary>
        /// A null perspective reads as Default. Any value that is set, Default included, is stored
        /// and returned as it is.
        /// </summary>
        public ContractNoticeViewPerspectiveEnum CurrentPerspective
        {
            get { return _currentPerspective ?? ContractNoticeViewPerspectiveEnum.Default; }
            set { _currentPerspective = value; }
        }

        // The perspective of the additional location dialog.
        public ContractNoticeViewContractNoticeAdditionalLocationViewPerspectiveEnum CurrentPerspective_ContractNoticeAdditionalLocationView { get; set; }

        // The published contract notice.
        public virtual CommunityModels.ContractNoticeModelValueNode CurrentNotice { get; protected set; }

        // The additional information of the document the dialog shows.
        public virtual StringValueNode AdditionalInformation { get; protected set; }

        /// <summary>
        /// CanReadContractNotice, HasDocsToDeliverOnReply and IsExportableToExcel are nodes in
        /// their own right. This class derives none of them from another node, so each one has to
        /// be set separately.
        /// </summary>
        public virtual BooleanValueNode CanReadContractNotice { get; protected set; }

        public virtual BooleanValueNode HasDocsToDeliverOnReply { get; protected set; }

        public virtual BooleanValueNode IsExportableToExcel { get; protected set; }

        // The page and row indexes of the interested list to publish.
        public virtual Int32ValueNode InterestedListToPublishPageNumber { get; protected set; }

        public virtual Int32ValueNode InterestedListToPublishStartIdx { get; protected set; }

        public virtual Int32ValueNode InterestedListToPublishEndIdx { get; protected set; }

        public virtual StepMetaDataModelValueNode InterestStepMetaData { get; protected set; }

        public virtual CommunityModels.ProcedureBiddersRepliesListModelValueNode CurrentBiddersRepliesList { get; protected set; }

        public virtual CommercialAgreementItemModelValueNodeCollectionValueNode BuyerDossierCommercialAgreements { get; protected set; }

        /// <summary>
        /// The published list and its rows are separate nodes, and nothing in this class fills one
        /// from the other. Either can hold data while the other is unset.
        /// </summary>
        public virtual CommunityModels.PublishedProcedureInterestedListModelValueNode CurrentPublishedInterestedList { get; protected set; }

        // The published interested list's rows.
        public virtual CommunityModels.GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNodeCollectionValueNode CurrentPublishedInterestedListItems { get; protected set; }

        /// <summary>
        /// FinancialSettingsDoc is separate from FinancialSettingsVisible further down. The flag is
        /// not derived from whether this node holds a document.
        /// </summary>
        public virtual DocumentModelValueNode FinancialSettingsDoc { get; protected set; }

        // The names of the additional location's country, state and province.
        public virtual StringValueNode AdditionalLocationSelectedCountry { get; protected set; }

        public virtual StringValueNode AdditionalLocationSelectedState { get; protected set; }

        public virtual StringValueNode AdditionalLocationSelectedProvince { get; protected set; }

        /// <summary>
        /// CurrentEAuctionRequest is separate from Auction, ProcessWillAllowAuction and the three
        /// auction collections, and this class links none of them.
        /// </summary>
        public virtual EAuctionRequestModelValueNode CurrentEAuctionRequest { get; protected set; }

        // The additional location the location dialog shows, and the notice's additional locations.
        public virtual LocationModelValueNode CurrentLocation { get; protected set; }

        /// <summary>
        /// AdditionalLocationsList is a collection of location nodes. CurrentLocation is a node of
        /// its own, not an index into this list, so the two can differ.
        /// </summary>
        public virtual LocationModelValueNodeCollectionValueNode AdditionalLocationsList { get; protected set; }

        // The bidders' replies list item whose non-compliances the non-compliance dialog shows, and those non-compliances.
        public virtual Int64ValueNode SelectedItemId { get; protected set; }

        /// <summary>
        /// AllNonCompliances is a collection, so it can be empty. SelectedItemId is a single Int64
        /// node apart from it, and this class does not filter the collection by that id.
        /// </summary>
        public virtual CommunityModels.ProcedureBiddersRepliesListItemNonComplianceModelValueNodeCollectionValueNode AllNonCompliances { get; protected set; }

        // The nodes the view's controller reads, filled from its init's answer (InitContractNoticeViewModelResponseMessage) or set by its
        // actions: each of the node type that holds the answer's member (a list of data contracts as the list of their models' nodes).
        public virtual DecimalValueNode AcquisitionsEstimatedTotalValue { get; protected set; }

        /// <summary>
        /// AllowConfirmInterest, AllowShowInterest and CanUnConfirmInterest are independent boolean
        /// nodes. Nothing in this class makes them exclusive, so any combination can be set.
        /// </summary>
        public virtual BooleanValueNode AllowConfirmInterest { get; protected set; }

        public virtual BooleanValueNode AllowShowInterest { get; protected set; }

        public virtual BooleanValueNode AlreadyDownloadedAnyRequestDocument { get; protected set; }

        /// <summary>
        /// Written with its full name because AlneDex.Mvc.Community.App.Models is not among the
        /// usings.
        /// </summary>
        public virtual AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanSupplierModelValueNode AnnualPurchasingPlan { get; protected set; }

        public virtual CommunityModels.AuctionDescriptionModelValueNode Auction { get; protected set; }

        public virtual ExtensionMethodEnumValueNodeCollection AuctionExtensionMethod { get; protected set; }

        public virtual EAuctionRequestTypeValueNodeCollection AuctionTypeMethod { get; protected set; }

        public virtual EAuctionRequestVersionValueNodeCollection AuctionVersionMethod { get; protected set; }

        /// <summary>
        /// AwardDetails is a collection kept apart from the DisplayAwardInformation flag. The flag
        /// does not follow from whether this collection has items.
        /// </summary>
        public virtual CommunityModels.AwardDetailModelValueNodeCollectionValueNode AwardDetails { get; protected set; }

        public virtual StringValueNode BasePriceTranslatorKey { get; protected set; }

        /// <summary>
        /// Budget settings, evaluation and questionnaire content each come as a trio of nodes: the
        /// HTML text, a flag for whether that text was filled from public storage, and a URL.
        /// Nothing in this class keeps a trio's three nodes consistent, so the flag can say true
        /// while the text is empty.
        /// </summary>
        public virtual StringValueNode BudgetSettingsHTML { get; protected set; }

        public virtual BooleanValueNode BudgetSettingsHTMLFilledFromPublicStorage { get; protected set; }

        public virtual StringValueNode BudgetSettingsHtmlUrl { get; protected set; }

        public virtual BooleanValueNode CanDownloadDocuments { get; protected set; }

        public virtual BooleanValueNode CanDownloadReplyDocuments { get; protected set; }

        public virtual BooleanValueNode CanManuallyCreatedContracts { get; protected set; }

        public virtual BooleanValueNode CanUnConfirmInterest { get; protected set; }

        public virtual StringValueNode CancelCompanyName { get; protected set; }

        public virtual StringValueNode CategorizationSystemUniqueName { get; protected set; }

        public virtual StringValueNode ContentErrorMessage { get; protected set; }

        /// <summary>
        /// ConvertedDatetime and DelayedReplyDate are the only DateTime nodes. The due dates,
        /// publishing dates, OpeningRepliesDate and the request dates are string nodes, so they are
        /// held as text and cannot be compared or shifted as dates without parsing them first.
        /// </summary>
        public virtual DateTimeValueNode ConvertedDatetime { get; protected set; }

        public virtual AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationModelValueNode CurrentCategory { get; protected set; }

        /// <summary>
        /// CurrentNoticeHasLots is a flag of its own, not computed from CurrentNoticeLots. It can
        /// say true while the lot collection is empty, or false while the collection holds lots.
        /// </summary>
        public virtual BooleanValueNode CurrentNoticeHasLots { get; protected set; }

        public virtual CommunityModels.ContractNoticeLotModelValueNodeCollectionValueNode CurrentNoticeLots { get; protected set; }

        public virtual BooleanValueNode DelayedReply { get; protected set; }

        public virtual DateTimeValueNode DelayedReplyDate { get; protected set; }

        public virtual BooleanValueNode DisplayAwardInformation { get; protected set; }

        public virtual BooleanValueNode DisplayBiddersListInPublic { get; protected set; }

        public virtual BooleanValueNode DisplayVariantProposals { get; protected set; }

        /// <summary>
        /// Written with its full name because the data sheet namespace is not among the usings.
        /// Being a collection, it can be empty.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetDivisionInformationModelValueNodeCollectionValueNode Divisions { get; protected set; }

        public virtual BooleanValueNode DocumentsToDownload { get; protected set; }

        public virtual StringValueNode DossierCategorizationModelKey { get; protected set; }

        public virtual StringValueNode DueDateForReceivingClarifications { get; protected set; }

        public virtual StringValueNode DueDateForReceivingObjections { get; protected set; }

        public virtual StringValueNode DueDateForReceivingReplies { get; protected set; }

        /// <summary>
        /// EndIndex, with StartIndex below, holds the view's general row bounds. They are separate
        /// from the InterestedListToPublish paging nodes.
        /// </summary>
        public virtual Int32ValueNode EndIndex { get; protected set; }

        public virtual StringValueNode EvaluationHTML { get; protected set; }

        public virtual BooleanValueNode EvaluationHTMLFilledFromPublicStorage { get; protected set; }

        public virtual StringValueNode EvaluationHtmlUrl { get; protected set; }

        public virtual BooleanValueNode FinancialSettingsVisible { get; protected set; }

        public virtual BooleanValueNode HasAccessToContractNotice { get; protected set; }

        public virtual BooleanValueNode HasAccessToOpportunityDossier { get; protected set; }

        /// <summary>
        /// HasOpportunityDossier and HasAccessToOpportunityDossier are separate flags, so having a
        /// dossier does not imply access here. The two dossier identifiers are string nodes set
        /// apart from both flags and from each other.
        /// </summary>
        public virtual BooleanValueNode HasOpportunityDossier { get; protected set; }

        public virtual BooleanValueNode HasPaidDocuments { get; protected set; }

        public virtual BooleanValueNode HasPublicDocuments { get; protected set; }

        public virtual BooleanValueNode HasSubmittedReplies { get; protected set; }

        public virtual StringValueNode IdentifiersSummaryWidgetModelKey { get; protected set; }

        public virtual BooleanValueNode InPrintMode { get; protected set; }

        public virtual BooleanValueNode InstantReply { get; protected set; }

        public virtual StringValueNode InterestDossierUniqueIdentifier { get; protected set; }

        public virtual StringValueNode InternationalOfficialPublishingDate { get; protected set; }

        public virtual BooleanValueNode IsCompanyOrCompanyGroupApproved { get; protected set; }

        public virtual BooleanValueNode IsSmallCompany { get; protected set; }

        public virtual BooleanValueNode LimitRepliesToSmallCompanies { get; protected set; }

        /// <summary>
        /// This is a collection of string nodes, so it holds any number of language entries,
        /// including none.
        /// </summary>
        public virtual StringValueNodeCollection LocalizationLanguages { get; protected set; }

        /// <summary>
        /// MaxProcedureValue and MinProcedureValue are float nodes, while
        /// AcquisitionsEstimatedTotalValue is a decimal node. C# has no implicit conversion between
        /// float and decimal, so comparing one with the other needs an explicit cast. Float also
        /// keeps only about seven significant digits.
        /// </summary>
        public virtual FloatValueNode MaxProcedureValue { get; protected set; }

        public virtual FloatValueNode MinProcedureValue { get; protected set; }

        public virtual StringValueNode NationalOfficialPublishingDate { get; protected set; }

        public virtual StringValueNode OpeningRepliesDate { get; protected set; }

        public virtual RelatedPPIStateValueNode OpportunityDossierInterestState { get; protected set; }

        public virtual StringValueNode OpportunityDossierUniqueIdentifier { get; protected set; }

        public virtual StringValueNode PEModelKey { get; protected set; }

        public virtual CommunityModels.PlanedAcquisitionsSupplierQueryResultSetModelValueNodeCollectionValueNode PlanedAcquisitionResult { get; protected set; }

        /// <summary>
        /// PlannedAcquisitionsCount is a separate Int32 node, not the row count of
        /// PlanedAcquisitionResult. Nothing in this class stops a count of 12 sitting beside a
        /// collection of 5 rows.
        /// </summary>
        public virtual Int32ValueNode PlannedAcquisitionsCount { get; protected set; }

        public virtual StringValueNode PreliminarReportObjectionsDueDate { get; protected set; }

        public virtual StringValueNode ProcessCodeSupplier { get; protected set; }

        public virtual BooleanValueNode ProcessWillAllowAuction { get; protected set; }

        /// <summary>
        /// PublicMessages and PublicMessagesBeforeInterest are collections of two different query
        /// result types. This class does not move messages from one to the other.
        /// </summary>
        public virtual CommunityModels.GetContractNoticeMessagesQueryResultSetModelValueNodeCollectionValueNode PublicMessages { get; protected set; }

        public virtual CommunityModels.GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNodeCollectionValueNode PublicMessagesBeforeInterest { get; protected set; }

        public virtual StringValueNode QuestionnaireHTML { get; protected set; }

        public virtual BooleanValueNode QuestionnaireHTMLFilledFromPublicStorage { get; protected set; }

        public virtual StringValueNode QuestionnaireHtmlUrl { get; protected set; }

        public virtual CommunityModels.GetContractNoticeReceiptsQueryQueryResultSetModelValueNodeCollectionValueNode Receipts { get; protected set; }

        /// <summary>
        /// RequestCancelDateString, RequestOnlinePublishingDate and RequestStartDate are held as
        /// text. Ordering them as dates needs parsing first.
        /// </summary>
        public virtual StringValueNode RequestCancelDateString { get; protected set; }

        public virtual StringValueNode RequestOnlinePublishingDate { get; protected set; }

        public virtual StringValueNode RequestStartDate { get; protected set; }

        /// <summary>
        /// Written with its full name because AlneDex.Mvc.Marketplace.Tendering.Models is not among
        /// the usings. Being a collection, it may be empty.
        /// </summary>
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModelValueNodeCollectionValueNode SalesContracts { get; protected set; }

        /// <summary>
        /// SelectedDocuments is a collection of Int64 nodes. It is kept apart from the
        /// DocumentsToDownload, CanDownloadDocuments and CanDownloadReplyDocuments flags, and none
        /// of them is derived from it.
        /// </summary>
        public virtual Int64ValueNodeCollection SelectedDocuments { get; protected set; }

        /// <summary>
        /// ShowAppEstimatedTotalValue, ShowAppMenorCuantia and ShowAppMinimaCuantia are three
        /// independent flags. This class does not derive them from AnnualPurchasingPlan or
        /// AcquisitionsEstimatedTotalValue.
        /// </summary>
        public virtual BooleanValueNode ShowAppEstimatedTotalValue { get; protected set; }

        public virtual BooleanValueNode ShowAppMenorCuantia { get; protected set; }

        public virtual BooleanValueNode ShowAppMinimaCuantia { get; protected set; }

        public virtual BooleanValueNode ShowEvaluations { get; protected set; }

        public virtual StringValueNode ShowInterestedModalTitle { get; protected set; }

        public virtual StringValueNode ShowNotInterestedModalTitle { get; protected set; }

        public virtual Int32ValueNode StartIndex { get; protected set; }

        public virtual StringValueNode SupplierFeedbackAnswer { get; protected set; }

        /// <summary>
        /// TimeZone holds text, and TimeZoneAreDifferent and TimeZoneVisible are separate flags.
        /// This class computes neither flag from TimeZone.
        /// </summary>
        public virtual StringValueNode TimeZone { get; protected set; }

        public virtual BooleanValueNode TimeZoneAreDifferent { get; protected set; }

        public virtual BooleanValueNode TimeZoneVisible { get; protected set; }

        public virtual BooleanValueNode UserActionsAvailable { get; protected set; }

        public virtual BooleanValueNode ViewAsSupplier { get; protected set; }

        /// <summary>
        /// WarrantyDocuments is a collection of contract notice document nodes, kept apart from
        /// FinancialSettingsDoc and SelectedDocuments.
        /// </summary>
        public virtual CommunityModels.ContractNoticeDocumentModelValueNodeCollectionValueNode WarrantyDocuments { get; protected set; }

        /// <summary>
        /// Written with its full name because Fenlalio.CommonLibrary.MvcBase.Common.Models is not
        /// among the usings. Being a collection, it can hold several values or none.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.WhenWillSampleSubmissionBeRequiredEnumValueNodeCollection WhenWillSampleSubmissionBeRequiredList { get; protected set; }

        /// <summary>
        /// WithoutAdvancedContractManagement is the last node the constructor adds. A node added
        /// after it needs the same three steps as every other node: a property, a creation and an
        /// AddChildNode call.
        /// </summary>
        public virtual BooleanValueNode WithoutAdvancedContractManagement { get; protected set; }
    }
}
