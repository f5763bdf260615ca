// Stand-in for the product's own generated code (not in the first commit): the generated base of the supplier's opportunity dossier
// workspace detail's model, with a node for each field of its init's response (the opportunity dossier, its step and procedure profile
// instance, the selected contract notice's data, the counts and dates, the widgets' and actions' flags, the messages, contracts and
// tasks lists, the vertical timeline, the workspace's search filters it passes on), typed as the response carries them, each made and
// added to the tree when the model is made, the init action and the current perspective (Default while none is set).
using System;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// Holds a detail model's node tree plus two settings kept as nullable fields, the init action
    /// and the perspective. The constructor stores both arguments unchanged, names the node id and
    /// builds each node in order, adding it as a child. Defaults are applied on read. InitAction
    /// writes Index into its field the first time it is read while unset, whereas
    /// CurrentPerspective returns Default without storing it. Being Serializable, the nullable
    /// fields are part of the instance's serialized state, including whether a default was written
    /// yet. A few members read the CurrentOpportunity node directly.
    /// </summary>
    [Serializable]
    public abstract class OpportunityDossierWorkspaceDetailModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null means no init action was passed and none has been read or set yet. The InitAction
        /// getter replaces null with Index on the first read.
        /// </summary>
        private OpportunityDossierWorkspaceDetailInitActionEnum? _initAction;
        /// <summary>
        /// Null means no perspective was passed or set. Unlike _initAction it stays null across
        /// reads, because CurrentPerspective falls back to Default without writing.
        /// </summary>
        private OpportunityDossierWorkspaceDetailPerspectiveEnum? _enumCurrentPerspective;

        /// <summary>
        /// Takes both settings as nullable and stores them as given, so a null is resolved later by
        /// the property getters, not here. Because the class is abstract, this runs first inside a
        /// derived model's constructor, and every node property is set before that constructor's
        /// body starts.
        /// </summary>
        public OpportunityDossierWorkspaceDetailModelGenerated(OpportunityDossierWorkspaceDetailInitActionEnum? initAction, OpportunityDossierWorkspaceDetailPerspectiveEnum? initPerspective)
        {
            // Stored before the nodes are made. The order doesn't matter to the nodes, since none
            // of them reads these fields.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The id's Name is the fixed string below, so each model built from this class, of any
            // derived type, has the same Name and differs only in Owner.
            NodeIdentifier nodeIdentifier = new NodeIdentifier();
            nodeIdentifier.Name = "OpportunityDossierWorkspaceDetailModel";
            nodeIdentifier.Owner = this;
            NodeId = nodeIdentifier;
            // Each node from here on is made with its parameterless constructor, stored in its
            // property and passed to AddChildNode, in the order written. A node added to the class
            // needs both lines, or this constructor never adds it to the tree.
            CurrentStep = new StepMetaDataModelValueNode();
            this.AddChildNode(CurrentStep);
            CurrentOpportunity = new OpportunityDossierModelValueNode();
            this.AddChildNode(CurrentOpportunity);
            // OpportunityDossierUniqueIdentifier and PPI are string nodes separate from the
            // CurrentOpportunity and CurrentPPI model nodes. Nothing here keeps the strings in
            // step with the models.
            OpportunityDossierUniqueIdentifier = new StringValueNode();
            this.AddChildNode(OpportunityDossierUniqueIdentifier);
            PPI = new StringValueNode();
            this.AddChildNode(PPI);
            SelectedContractNoticeUniqueIdentifier = new StringValueNode();
            this.AddChildNode(SelectedContractNoticeUniqueIdentifier);
            // SelectedContractNoticeCurrentVersion is an Int32ValueNode, while the notice's
            // identifier beside it is a string node.
            SelectedContractNoticeCurrentVersion = new Int32ValueNode();
            this.AddChildNode(SelectedContractNoticeCurrentVersion);
            SelectedContractNoticeOpeningRepliesDate = new DateTimeValueNode();
            this.AddChildNode(SelectedContractNoticeOpeningRepliesDate);
            NoAccessToOpportunityDossier = new BooleanValueNode();
            this.AddChildNode(NoAccessToOpportunityDossier);
            // CanUnConfirmInterest and CanConfirmInterest are independent flags, and this class
            // never checks that at most one is true. ConfirmedInterestInReplying further down is a
            // third flag set on its own.
            CanUnConfirmInterest = new BooleanValueNode();
            this.AddChildNode(CanUnConfirmInterest);
            CanConfirmInterest = new BooleanValueNode();
            this.AddChildNode(CanConfirmInterest);
            HasSubmittedReplies = new BooleanValueNode();
            this.AddChildNode(HasSubmittedReplies);
            CertificateRequired = new BooleanValueNode();
            this.AddChildNode(CertificateRequired);
            // OpportunityDossierState and OpportunityDossierBaseStateColor are plain strings. The
            // OpportunityDossierBaseState property further down doesn't read them; it reads only
            // CurrentOpportunity's BaseState.
            OpportunityDossierState = new StringValueNode();
            this.AddChildNode(OpportunityDossierState);
            OpportunityDossierBaseStateColor = new StringValueNode();
            this.AddChildNode(OpportunityDossierBaseStateColor);
            ProcedureProfileName = new StringValueNode();
            this.AddChildNode(ProcedureProfileName);
            BusinessOperationName = new StringValueNode();
            this.AddChildNode(BusinessOperationName);
            BusinessOperationNameAlt = new StringValueNode();
            this.AddChildNode(BusinessOperationNameAlt);
            ContractNoticeRefList = new ContractNoticeRefModelValueNodeCollectionValueNode();
            this.AddChildNode(ContractNoticeRefList);
            ContractNoticeReference = new StringValueNode();
            this.AddChildNode(ContractNoticeReference);
            RequestName = new StringValueNode();
            this.AddChildNode(RequestName);
            RequestDescription = new StringValueNode();
            this.AddChildNode(RequestDescription);
            // NumberOfMessages and NumberOfContractNotices are stored counts, not computed here
            // from the message lists or ContractNoticeRefList. They can therefore differ from
            // those lists' lengths.
            NumberOfMessages = new Int32ValueNode();
            this.AddChildNode(NumberOfMessages);
            NumberOfContractNotices = new Int32ValueNode();
            this.AddChildNode(NumberOfContractNotices);
            BuyerCompanyName = new StringValueNode();
            this.AddChildNode(BuyerCompanyName);
            // BuyerCompanyLogo is a BooleanValueNode, so it holds a flag rather than image data.
            BuyerCompanyLogo = new BooleanValueNode();
            this.AddChildNode(BuyerCompanyLogo);
            BuyerCompanyCode = new StringValueNode();
            this.AddChildNode(BuyerCompanyCode);
            OpportunityPublishingDate = new DateTimeValueNode();
            this.AddChildNode(OpportunityPublishingDate);
            RequestDueDateForReceivingReplies = new DateTimeValueNode();
            this.AddChildNode(RequestDueDateForReceivingReplies);
            DeliveryLocation = new StringValueNode();
            this.AddChildNode(DeliveryLocation);
            MainCategory = new StringValueNode();
            this.AddChildNode(MainCategory);
            CurrentVerticalTimeline = new VerticalTimelineModelValueNode();
            this.AddChildNode(CurrentVerticalTimeline);
            HasTotalFeedback = new BooleanValueNode();
            this.AddChildNode(HasTotalFeedback);
            SelectedRequestUniqueIdentifier = new StringValueNode();
            this.AddChildNode(SelectedRequestUniqueIdentifier);
            DocCreateReplyUniqueName = new StringValueNode();
            this.AddChildNode(DocCreateReplyUniqueName);
            // The action and widget flags from IsEAuctionInvitationsWidgetAvailable to
            // IsCreateErrorsAndOmissionsAvailable are set independently. None is derived from the
            // dates or states in this class.
            IsEAuctionInvitationsWidgetAvailable = new BooleanValueNode();
            this.AddChildNode(IsEAuctionInvitationsWidgetAvailable);
            IsCreateReplyActionAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateReplyActionAvailable);
            IsDeliveryPanelAvailable = new BooleanValueNode();
            this.AddChildNode(IsDeliveryPanelAvailable);
            IsCreateMessageAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateMessageAvailable);
            IsCreateTaskAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateTaskAvailable);
            IsCreateClarificationAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateClarificationAvailable);
            IsCreateErrorsAndOmissionsAvailable = new BooleanValueNode();
            this.AddChildNode(IsCreateErrorsAndOmissionsAvailable);
            // FindingInSelectedFolder and SelectedFolder each hold a folder model, with a matching
            // code string after each. The model and its code are separate nodes, so setting one
            // doesn't update the other.
            FindingInSelectedFolder = new FolderModelValueNode();
            this.AddChildNode(FindingInSelectedFolder);
            FindingInSelectedFolderCode = new StringValueNode();
            this.AddChildNode(FindingInSelectedFolderCode);
            // SelectedSort uses its own sorting node type, not a string.
            SelectedSort = new OpportunityDossierWorkspaceSortingValueNode();
            this.AddChildNode(SelectedSort);
            ShowAdvancedSearch = new BooleanValueNode();
            this.AddChildNode(ShowAdvancedSearch);
            ShowAdvancedSearchFields = new BooleanValueNode();
            this.AddChildNode(ShowAdvancedSearchFields);
            // SelectedFilter here is an Int32ValueNode, so it holds a number rather than a filter
            // object.
            SelectedFilter = new Int32ValueNode();
            this.AddChildNode(SelectedFilter);
            SelectedFolder = new FolderModelValueNode();
            this.AddChildNode(SelectedFolder);
            SelectedFolderCode = new StringValueNode();
            this.AddChildNode(SelectedFolderCode);
            // advSrchFolderCode keeps its lower-case first letter, and any reader must use that
            // exact name.
            advSrchFolderCode = new StringValueNode();
            this.AddChildNode(advSrchFolderCode);
            GlobalKeyword = new StringValueNode();
            this.AddChildNode(GlobalKeyword);
            NameToSearch = new StringValueNode();
            this.AddChildNode(NameToSearch);
            BuyerToSearch = new StringValueNode();
            this.AddChildNode(BuyerToSearch);
            ProcedureProfileToSearchUniqueName = new StringValueNode();
            this.AddChildNode(ProcedureProfileToSearchUniqueName);
            // The date search bounds come in From/To pairs, for create dates and for reply
            // deadlines. This class doesn't check that From is not after To, and an unset bound is
            // whatever a new DateTimeValueNode holds.
            CreateDateFromToSearch = new DateTimeValueNode();
            this.AddChildNode(CreateDateFromToSearch);
            CreateDateToToSearch = new DateTimeValueNode();
            this.AddChildNode(CreateDateToToSearch);
            ReplyDeadlineFromToSearch = new DateTimeValueNode();
            this.AddChildNode(ReplyDeadlineFromToSearch);
            ReplyDeadlineToToSearch = new DateTimeValueNode();
            this.AddChildNode(ReplyDeadlineToToSearch);
            ReferenceToSearch = new StringValueNode();
            this.AddChildNode(ReferenceToSearch);
            LocationToSearch = new StringValueNode();
            this.AddChildNode(LocationToSearch);
            // ViewedByUserList and ViewedByUserListJSON are two string nodes, as are
            // RepliedByUserList and RepliedByUserListJSON below. Nothing here derives one member
            // of a pair from the other.
            ViewedByUserList = new StringValueNode();
            this.AddChildNode(ViewedByUserList);
            ViewedByUserListJSON = new StringValueNode();
            this.AddChildNode(ViewedByUserListJSON);
            // StateToSearch uses the dossier state node type, unlike OpportunityDossierState
            // above, which is a string.
            StateToSearch = new OpportunityDossierStateValueNode();
            this.AddChildNode(StateToSearch);
            FolderViewState = new StringValueNode();
            this.AddChildNode(FolderViewState);
            DescriptionToSearch = new StringValueNode();
            this.AddChildNode(DescriptionToSearch);
            RepliedByUserList = new StringValueNode();
            this.AddChildNode(RepliedByUserList);
            RepliedByUserListJSON = new StringValueNode();
            this.AddChildNode(RepliedByUserListJSON);
            // SelectedAmendmentUniqueIdentifier and SelectedAmendmentDate are set apart.
            // TimeZoneCode, next, is a string node, and no date here is converted by it.
            SelectedAmendmentUniqueIdentifier = new StringValueNode();
            this.AddChildNode(SelectedAmendmentUniqueIdentifier);
            SelectedAmendmentDate = new DateTimeValueNode();
            this.AddChildNode(SelectedAmendmentDate);
            TimeZoneCode = new StringValueNode();
            this.AddChildNode(TimeZoneCode);
            CurrentPPI = new ProcedureProfileInstanceModelValueNode();
            this.AddChildNode(CurrentPPI);
            // The message lists Clarifications, Announcements, ErrorsAndOmissions and Objections
            // share one collection type but are distinct nodes. The due dates placed among them
            // are separate DateTimeValueNode instances, not taken from the lists.
            Clarifications = new GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(Clarifications);
            ClarificationsDueDate = new DateTimeValueNode();
            this.AddChildNode(ClarificationsDueDate);
            RepliesDueDate = new DateTimeValueNode();
            this.AddChildNode(RepliesDueDate);
            ErrorsAndOmissionsDueDate = new DateTimeValueNode();
            this.AddChildNode(ErrorsAndOmissionsDueDate);
            ObjectionsDueDate = new DateTimeValueNode();
            this.AddChildNode(ObjectionsDueDate);
            Announcements = new GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(Announcements);
            ErrorsAndOmissions = new GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(ErrorsAndOmissions);
            Objections = new GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(Objections);
            // AwardContracts, TasksList and SalesContractList use the same node types as the work
            // area model, but these are this model's own instances.
            AwardContracts = new GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(AwardContracts);
            TasksList = new GetUserTaskByObjectKeyQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(TasksList);
            SalesContractList = new SalesContractByOpportunityDossierQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(SalesContractList);
            ShowInterestedModalTitle = new StringValueNode();
            this.AddChildNode(ShowInterestedModalTitle);
            // LimitRepliesToSmallCompanies and IsSmallCompany are two flags that this class
            // doesn't combine. LimitRepliesToSmallCompaniesAltText is a separate string.
            LimitRepliesToSmallCompanies = new BooleanValueNode();
            this.AddChildNode(LimitRepliesToSmallCompanies);
            IsSmallCompany = new BooleanValueNode();
            this.AddChildNode(IsSmallCompany);
            LimitRepliesToSmallCompaniesAltText = new StringValueNode();
            this.AddChildNode(LimitRepliesToSmallCompaniesAltText);
            IsRegisterToReplyAvailable = new BooleanValueNode();
            this.AddChildNode(IsRegisterToReplyAvailable);
            HasAccessToContractNotice = new BooleanValueNode();
            this.AddChildNode(HasAccessToContractNotice);
            CanOnlyReadContractNotice = new BooleanValueNode();
            this.AddChildNode(CanOnlyReadContractNotice);
            // OpportunityPointPerUse is an Int32ValueNode holding one whole number.
            OpportunityPointPerUse = new Int32ValueNode();
            this.AddChildNode(OpportunityPointPerUse);
            ProcedureProfileCatalogName = new StringValueNode();
            this.AddChildNode(ProcedureProfileCatalogName);
            DeadlineToShowInterest = new DateTimeValueNode();
            this.AddChildNode(DeadlineToShowInterest);
            IsCompanyOrCompanyGroupApproved = new BooleanValueNode();
            this.AddChildNode(IsCompanyOrCompanyGroupApproved);
            ConfirmedInterestInReplying = new BooleanValueNode();
            this.AddChildNode(ConfirmedInterestInReplying);
            // RepliesWidgetModelKey is the last node added. It is a string node holding a key, not
            // the widget's model.
            RepliesWidgetModelKey = new StringValueNode();
            this.AddChildNode(RepliesWidgetModelKey);
        }

        /// <summary>
        /// Declared with new, which hides rather than overrides any inherited member of this name.
        /// The getter resolves the default lazily: with _initAction null, the first read stores
        /// Index and returns it, and later reads return that stored value. Once another value is
        /// assigned, every later read returns it.
        /// </summary>
        public new OpportunityDossierWorkspaceDetailInitActionEnum InitAction
        {
            get
            {
                // Only a read with no value set writes the field. After that, HasValue is true and
                // this branch is skipped.
                if (!_initAction.HasValue)
                {
                    _initAction = OpportunityDossierWorkspaceDetailInitActionEnum.Index;
                }
                // Value cannot throw here, because the branch above has given the field a value
                // whenever it had none.
                return _initAction.Value;
            }
            // Setting always stores a non-null value, so the default branch never runs afterwards.
            set { _initAction = value; }
        }

        /// <summary>
        /// Neither virtual nor declared with new; every read goes through the nullable field.
        /// </summary>
        public OpportunityDossierWorkspaceDetailPerspectiveEnum CurrentPerspective
        {
            // Falls back without storing. With the field null, every read returns Default and the
            // field stays null until a set, so the serialized model keeps it unset.
            get { return _enumCurrentPerspective ?? OpportunityDossierWorkspaceDetailPerspectiveEnum.Default; }
            set { _enumCurrentPerspective = value; }
        }

        /// <summary>
        /// Each node property is virtual with a protected setter. Outside code reads the node and
        /// changes its contents, while only this class or a subclass can replace it, and a node
        /// assigned after construction isn't passed to AddChildNode by this class. Because the
        /// properties are virtual, a derived override of a setter runs when the constructor assigns
        /// it, before the derived constructor's body.
        /// </summary>
        public virtual StepMetaDataModelValueNode CurrentStep { get; protected set; }

        public virtual OpportunityDossierModelValueNode CurrentOpportunity { get; protected set; }

        public virtual StringValueNode OpportunityDossierUniqueIdentifier { get; protected set; }

        /// <summary>
        /// PPI is a string node; the model for the same instance lives in CurrentPPI, a separate
        /// node.
        /// </summary>
        public virtual StringValueNode PPI { get; protected set; }

        public virtual StringValueNode SelectedContractNoticeUniqueIdentifier { get; protected set; }

        public virtual Int32ValueNode SelectedContractNoticeCurrentVersion { get; protected set; }

        public virtual DateTimeValueNode SelectedContractNoticeOpeningRepliesDate { get; protected set; }

        public virtual BooleanValueNode NoAccessToOpportunityDossier { get; protected set; }

        public virtual BooleanValueNode CanUnConfirmInterest { get; protected set; }

        public virtual BooleanValueNode CanConfirmInterest { get; protected set; }

        public virtual BooleanValueNode HasSubmittedReplies { get; protected set; }

        public virtual BooleanValueNode CertificateRequired { get; protected set; }

        public virtual StringValueNode OpportunityDossierState { get; protected set; }

        public virtual StringValueNode OpportunityDossierBaseStateColor { get; protected set; }

        public virtual StringValueNode ProcedureProfileName { get; protected set; }

        public virtual StringValueNode BusinessOperationName { get; protected set; }

        public virtual StringValueNode BusinessOperationNameAlt { get; protected set; }

        public virtual ContractNoticeRefModelValueNodeCollectionValueNode ContractNoticeRefList { get; protected set; }

        public virtual StringValueNode ContractNoticeReference { get; protected set; }

        public virtual StringValueNode RequestName { get; protected set; }

        public virtual StringValueNode RequestDescription { get; protected set; }

        public virtual Int32ValueNode NumberOfMessages { get; protected set; }

        public virtual Int32ValueNode NumberOfContractNotices { get; protected set; }

        public virtual StringValueNode BuyerCompanyName { get; protected set; }

        public virtual BooleanValueNode BuyerCompanyLogo { get; protected set; }

        public virtual StringValueNode BuyerCompanyCode { get; protected set; }

        public virtual DateTimeValueNode OpportunityPublishingDate { get; protected set; }

        public virtual DateTimeValueNode RequestDueDateForReceivingReplies { get; protected set; }

        public virtual StringValueNode DeliveryLocation { get; protected set; }

        public virtual StringValueNode MainCategory { get; protected set; }

        public virtual VerticalTimelineModelValueNode CurrentVerticalTimeline { get; protected set; }

        public virtual BooleanValueNode HasTotalFeedback { get; protected set; }

        public virtual StringValueNode SelectedRequestUniqueIdentifier { get; protected set; }

        public virtual StringValueNode DocCreateReplyUniqueName { get; protected set; }

        public virtual BooleanValueNode IsEAuctionInvitationsWidgetAvailable { get; protected set; }

        public virtual BooleanValueNode IsCreateReplyActionAvailable { get; protected set; }

        public virtual BooleanValueNode IsDeliveryPanelAvailable { get; protected set; }

        public virtual BooleanValueNode IsCreateMessageAvailable { get; protected set; }

        public virtual BooleanValueNode IsCreateTaskAvailable { get; protected set; }

        public virtual BooleanValueNode IsCreateClarificationAvailable { get; protected set; }

        public virtual BooleanValueNode IsCreateErrorsAndOmissionsAvailable { get; protected set; }

        public virtual FolderModelValueNode FindingInSelectedFolder { get; protected set; }

        public virtual StringValueNode FindingInSelectedFolderCode { get; protected set; }

        public virtual OpportunityDossierWorkspaceSortingValueNode SelectedSort { get; protected set; }

        public virtual BooleanValueNode ShowAdvancedSearch { get; protected set; }

        public virtual BooleanValueNode ShowAdvancedSearchFields { get; protected set; }

        /// <summary>
        /// SelectedFilter is numeric here. Code shared with the work area model, where it is a
        /// WallFiltersValueNode, can't treat the two alike.
        /// </summary>
        public virtual Int32ValueNode SelectedFilter { get; protected set; }

        public virtual FolderModelValueNode SelectedFolder { get; protected set; }

        public virtual StringValueNode SelectedFolderCode { get; protected set; }

        public virtual StringValueNode advSrchFolderCode { get; protected set; }

        public virtual StringValueNode GlobalKeyword { get; protected set; }

        public virtual StringValueNode NameToSearch { get; protected set; }

        public virtual StringValueNode BuyerToSearch { get; protected set; }

        public virtual StringValueNode ProcedureProfileToSearchUniqueName { get; protected set; }

        public virtual DateTimeValueNode CreateDateFromToSearch { get; protected set; }

        public virtual DateTimeValueNode CreateDateToToSearch { get; protected set; }

        public virtual DateTimeValueNode ReplyDeadlineFromToSearch { get; protected set; }

        public virtual DateTimeValueNode ReplyDeadlineToToSearch { get; protected set; }

        public virtual StringValueNode ReferenceToSearch { get; protected set; }

        public virtual StringValueNode LocationToSearch { get; protected set; }

        public virtual StringValueNode ViewedByUserList { get; protected set; }

        public virtual StringValueNode ViewedByUserListJSON { get; protected set; }

        public virtual OpportunityDossierStateValueNode StateToSearch { get; protected set; }

        public virtual StringValueNode FolderViewState { get; protected set; }

        public virtual StringValueNode DescriptionToSearch { get; protected set; }

        public virtual StringValueNode RepliedByUserList { get; protected set; }

        public virtual StringValueNode RepliedByUserListJSON { get; protected set; }

        public virtual StringValueNode SelectedAmendmentUniqueIdentifier { get; protected set; }

        public virtual DateTimeValueNode SelectedAmendmentDate { get; protected set; }

        public virtual StringValueNode TimeZoneCode { get; protected set; }

        public virtual ProcedureProfileInstanceModelValueNode CurrentPPI { get; protected set; }

        public virtual GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode Clarifications { get; protected set; }

        public virtual DateTimeValueNode ClarificationsDueDate { get; protected set; }

        public virtual DateTimeValueNode RepliesDueDate { get; protected set; }

        public virtual DateTimeValueNode ErrorsAndOmissionsDueDate { get; protected set; }

        public virtual DateTimeValueNode ObjectionsDueDate { get; protected set; }

        public virtual GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode Announcements { get; protected set; }

        public virtual GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode ErrorsAndOmissions { get; protected set; }

        public virtual GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNode Objections { get; protected set; }

        public virtual GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModelValueNodeCollectionValueNode AwardContracts { get; protected set; }

        public virtual GetUserTaskByObjectKeyQueryResultSetModelValueNodeCollectionValueNode TasksList { get; protected set; }

        public virtual SalesContractByOpportunityDossierQueryResultSetModelValueNodeCollectionValueNode SalesContractList { get; protected set; }

        public virtual StringValueNode ShowInterestedModalTitle { get; protected set; }

        public virtual BooleanValueNode LimitRepliesToSmallCompanies { get; protected set; }

        public virtual BooleanValueNode IsSmallCompany { get; protected set; }

        public virtual StringValueNode LimitRepliesToSmallCompaniesAltText { get; protected set; }

        public virtual BooleanValueNode IsRegisterToReplyAvailable { get; protected set; }

        public virtual BooleanValueNode HasAccessToContractNotice { get; protected set; }

        public virtual BooleanValueNode CanOnlyReadContractNotice { get; protected set; }

        public virtual Int32ValueNode OpportunityPointPerUse { get; protected set; }

        public virtual StringValueNode ProcedureProfileCatalogName { get; protected set; }

        public virtual DateTimeValueNode DeadlineToShowInterest { get; protected set; }

        /// <summary>
        /// IsCompanyOrCompanyGroupApproved is one flag, with no split between the company and its
        /// group.
        /// </summary>
        public virtual BooleanValueNode IsCompanyOrCompanyGroupApproved { get; protected set; }

        // Whether the supplier confirmed the interest in replying (the interest actions read it beside the response's flags).
        public virtual BooleanValueNode ConfirmedInterestInReplying { get; protected set; }

        // The key of the replies widget's model that the detail includes (its model creator reuses it).
        public virtual StringValueNode RepliesWidgetModelKey { get; protected set; }

        // The opportunity dossier shown (the current opportunity's).
        public virtual OpportunityDossierModel OpportunityDossier
        {
            // Reads the node's current value on each call, so it is null until the node holds a
            // dossier. There is no setter, so the dossier can only be changed through
            // CurrentOpportunity.
            get { return CurrentOpportunity.Value; }
        }

        // The screen the detail is: a display (it edits nothing).
        public virtual Fenlalio.CommonLibrary.MetaModels.ScreenType GetCurrentScreen()
        {
            // Always returns Display, and this class reads none of its nodes to decide. Being
            // virtual, a derived model may return another screen type.
            return Fenlalio.CommonLibrary.MetaModels.ScreenType.Display;
        }

        // The dossier's base state as the detail tells it apart: none without a dossier or its state, else published.
        public virtual OpportunityDossierBaseState? OpportunityDossierBaseState
        {
            // Computed on each read from CurrentOpportunity; it stores nothing and has no setter.
            get
            {
                // Both checks are needed. The first covers a node with no dossier, the second a
                // dossier whose BaseState node holds no value, and the || stops before BaseState
                // is read when the dossier is null.
                if (CurrentOpportunity.Value == null || CurrentOpportunity.Value.BaseState.Value == null)
                    return null;
                // The enum is reached through Models because, inside this class, the bare name
                // OpportunityDossierBaseState means this property. The base state's actual value
                // is never compared, so any non-null value maps to the same result.
                return Models.OpportunityDossierBaseState.OpportunityDossierPublished;
            }
        }

        // The tile that holds the detail (a tile not projected until its holder says so).
        public virtual object Parent { get; set; } = new OpportunityDossierTile();

        // Whether the company may go below a zero credits balance (the buy opportunity credits message); nothing sets it.
        public virtual bool? IsNegativeBalanceAllowed { get; set; }
    }
}
