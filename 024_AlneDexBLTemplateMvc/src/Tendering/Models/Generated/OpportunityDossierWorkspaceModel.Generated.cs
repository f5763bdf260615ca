using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.References.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// This is the abstract base of the workspace model. It creates and registers every value node
    /// in a single constructor and combines their dirty flags into IsDirty. A derived class has to
    /// call this constructor so that no property used by IsDirty is left null.
    /// </summary>
    [Serializable]
    public abstract class OpportunityDossierWorkspaceModelGenerated : MVCInstanceModelBase
    {
        #region CommonEnums
        private OpportunityDossierWorkspaceInitActionEnum? _initAction = null;
        /// <summary>
        /// Identifies what action/route should be access by the Action.
        /// When navigating to Action it should set also this property accordingly.
        /// </summary>
        public OpportunityDossierWorkspaceInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    // The fallback to Index is written back to the field, so after the first read
                    // the value is fixed. From then on it behaves as if it had been set
                    // explicitly, and the getter never returns a null-derived value again.
                    _initAction = OpportunityDossierWorkspaceInitActionEnum.Index;
                }

                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        private OpportunityDossierWorkspacePerspectiveEnum? _enumCurrentPerspective = null;

        /// <summary>
        /// Identifies the the Perspective where the item is in.
        /// Different perspective, different UI/permissions/navigation nodes.
        /// </summary>
        public OpportunityDossierWorkspacePerspectiveEnum CurrentPerspective
        {
            get 
            {
                // Unlike InitAction, this getter does not store the fallback value. The backing
                // field stays null until a value is set, so something that inspects the field
                // rather than the property can still tell that no perspective was chosen.
                if (!_enumCurrentPerspective.HasValue)
                    return OpportunityDossierWorkspacePerspectiveEnum.Default;

                return _enumCurrentPerspective.Value;
            }
            set 
            {
                _enumCurrentPerspective = value;
            }
        }
        #endregion

        #region Child nodes properties

        /// <summary>
        /// This field is never assigned or read in this class.
        /// </summary>
        private List<string> availableScreenCodes = null;

        #endregion

        #region ValueNodes

        /// <summary>
        /// Gets or sets the full-search-based query parameters for the opportunity-dossiers search workspace.
        /// </summary>
        /// <value>The search parameters.</value>
        public virtual OpportunityDossierWorkspaceSearchQueryParametersModelValueNode SearchParameters { get; protected set; } = null;

        /// <summary>
        /// This integer node is created empty like all the others, so until a value is assigned it
        /// carries whatever default Int32ValueNode starts with.
        /// </summary>
        public virtual Int32ValueNode SelectedFilter { get; protected set; } = null;

        /// <summary>
        /// Gets the filtering states for advanced search.
        /// </summary>
        /// <value>The filter states.</value>
        public virtual SelectOptionModelModelValueNodeCollectionValueNode FilteringStates { get; protected set; } = null;

        /// <summary>
        /// Gets the all folders for advanced search.
        /// </summary>
        /// <value>The all folders.</value>
        public virtual FolderModelValueNodeCollectionValueNode AllFolders { get; protected set; } = null;

        /// <summary>
        /// Gets the folders in which to search for advanced search.
        /// </summary>
        /// <value>The finding in select folders.</value>
        public virtual FolderModelValueNodeCollectionValueNode FindingInSelectFolders { get; protected set; } = null;

        /// <summary>
        /// Gets the selected sort.
        /// </summary>
        /// <value>The selected sort.</value>
        public virtual OpportunityDossierWorkspaceSortingValueNode SelectedSort { get; protected set; } = null;

        /// <summary>
        /// Gets the all states.
        /// </summary>
        /// <value>The all states.</value>
        public virtual OpportunityDossierStateValueNodeCollection AllStates { get; protected set; } = null;

        /// <summary>
        /// Gets the only show response deadline in future.
        /// </summary>
        /// <value>The only show response deadline in future.</value>
        public virtual BooleanValueNode OnlyShowReplyDeadlineInFuture { get; protected set; } = null;

        /// <summary>
        /// Gets the action states.
        /// </summary>
        /// <value>The action states.</value>
        public virtual OpportunityDossierWorkspaceActionsValueNodeCollection ActionStates { get; protected set; } = null;

        /// <summary>
        /// Gets the selected action.
        /// </summary>
        /// <value>The selected action.</value>
        public virtual OpportunityDossierWorkspaceActionsValueNode SelectedAction { get; protected set; } = null;

        /// <summary>
        /// Gets the value indicating if the Advanced search section should be shown
        /// </summary>
        /// <value>Value indicating if the Advanced search section should be shown</value>
        public virtual BooleanValueNode ShowAdvancedSearch { get; protected set; } = null;

        /// <summary>
        /// Gets the value indicating if the Advanced search fields should be shown
        /// </summary>
        /// <value>Value indicating if the Advanced search fields should be shown</value>
        public virtual BooleanValueNode ShowAdvancedSearchFields { get; protected set; } = null;

        /// <summary>
        /// Gets a list of all viewed users
        /// </summary>
        public virtual UserRefModelValueNodeCollectionValueNode ViewedByUserList { get; protected set; } = null;

        /// <summary>
        /// Gets the selected viewed user
        /// </summary>
        public virtual UserRefModelValueNode SelectedViewedByUser { get; protected set; } = null;

        /// <summary>
        /// Gets a list of all replied users
        /// </summary>
        public virtual UserRefModelValueNodeCollectionValueNode RepliedByUserList { get; protected set; } = null;

        /// <summary>
        /// Gets the selected replied user
        /// </summary>
        public virtual UserRefModelValueNode SelectedRepliedByUser { get; protected set; } = null;

        /// <summary>
        /// Gets the sorting options
        /// </summary>
        public virtual SelectOptionModelModelValueNodeCollectionValueNode SortingStates { get; protected set; } = null;

        /// <summary>
        /// Gets the folders.
        /// </summary>
        /// <value>The folders.</value>
        public virtual FolderModelValueNodeCollectionValueNode Folders { get; protected set; } = null;

        /// <summary>
        /// Gets the ExtraFolders.
        /// </summary>
        /// <value>The ExtraFolders.</value>
        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders { get; protected set; } = null;

        /// <summary>
        /// Gets the origin of the MVC frame in which this workspace was loaded.
        /// </summary>
        public virtual OriginMvcValueNode OriginMvc { get; protected set; } = null;

        /// <summary>
        /// Gets the selected folder.
        /// </summary>
        /// <value>The selected folder.</value>
        public virtual FolderModelValueNode SelectedFolder { get; protected set; } = null;

        /// <summary>
        /// Gets the unique identifier of the selected opportunity dossier.
        /// </summary>
        /// <value>The unique identifier of the selected opportunity dossier.</value>
        public virtual StringValueNode SelectedOpportunityDossierUniqueIdentifier { get; protected set; } = null;
       
        /// <summary>
        /// This node is created and tracked for dirtiness in the same way as
        /// SelectedOpportunityDossierUniqueIdentifier, but it is a separate node and is never kept
        /// in sync with it here.
        /// </summary>
        public virtual StringValueNode SelectedContractNoticeRefUniqueIdentifier { get; protected set; } = null;

        /// <summary>
        /// Gets the folder in which to search for Opp Dossiers.
        /// </summary>
        /// <value>The finding in selected folder.</value>
        public virtual FolderModelValueNode FindingInSelectedFolder { get; protected set; } = null;

        /// <summary>
        /// Set available filters to display
        /// </summary>
        public virtual StringValueNodeCollection AllowedOperationTypeFilters { get; protected set; } = null;

        /// <summary>
        /// Keeps track of all operations the current company or company group has
        /// </summary>
        public virtual OperationModelValueNodeCollectionValueNode AllOperations { get; protected set; } = null;

        /// <summary>
        /// Gets the value indicating if the decline options should be shown.
        /// </summary>
        /// <value>Value indicating if the decline options should be shown.</value>
        public virtual BooleanValueNode ShowDeclineOptions { get; protected set; } = null;

        /// <summary>
        /// Gets the value indicating if the copy options should be shown.
        /// </summary>
        /// <value>Value indicating if the copy options should be shown.</value>
        public virtual BooleanValueNode ShowCopyOptions { get; protected set; } = null;

        /// <summary>
        /// Gets the uniqueNames of the opp dossiers that should be declined.
        /// </summary>
        /// <value>The uniqueNames of the opp dossiers that should be declined.</value>
        public virtual StringValueNodeCollection OpportunityDossiersToDecline { get; protected set; } = null;

        /// <summary>
        /// Gets the procedure profiles.
        /// </summary>
        /// <value>The procedure profiles.</value>
        public virtual ProcedureProfileCatalogModelValueNodeCollectionValueNode ProcedureProfiles { get; protected set; } = null;

        /// <summary>
        /// Gets the filtering critiria returns results.
        /// </summary>
        /// <value>The filtering critiria returns results.</value>
        public virtual BooleanValueNode FilteringCritiriaReturnsResults { get; protected set; } = null;

        /// <summary>
        /// Gets the has more entities.
        /// </summary>
        /// <value>The has more entities.</value>
        public virtual BooleanValueNode HasMoreEntities { get; protected set; } = null;

        /// <summary>
        /// Gets the number of items to add.
        /// </summary>
        /// <value>The number of items to add.</value>
        public virtual Int32ValueNode NumberOfItemsToAdd { get; protected set; } = null;

        /// <summary>
        /// Tells us the selected Request unique identifier.
        /// </summary>
        /// <value>The selected Request unique identifier.</value>
        public virtual StringValueNode SelectedRequestUniqueIdentifier { get; protected set; } = null;

        /// <summary>
        /// The name is kept exactly as declared. Views or binders that refer to it by name depend
        /// on this exact spelling, including the lowercase first letter.
        /// </summary>
        public virtual StringValueNode advSrchFolderCode { get; protected set; } = null;

        /// <summary>
        /// The plain search inputs from here down are individual nodes that sit beside
        /// SearchParameters, not inside it. Each one is registered and checked for dirtiness on its
        /// own.
        /// </summary>
        public virtual StringValueNode GlobalKeyword { get; protected set; } = null;
        public virtual StringValueNode NameToSearch { get; protected set; } = null;
        public virtual StringValueNode BuyerToSearch { get; protected set; } = null;
        public virtual StringValueNode ProcedureProfileToSearchUniqueName { get; protected set; } = null;
        /// <summary>
        /// Each date range is stored as two separate nodes. Nothing in this class checks that the
        /// From value is not later than the To value.
        /// </summary>
        public virtual DateTimeValueNode CreateDateFromToSearch { get; protected set; } = null;
        public virtual DateTimeValueNode CreateDateToToSearch { get; protected set; } = null;
        public virtual DateTimeValueNode ReplyDeadlineFromToSearch { get; protected set; } = null;
        public virtual DateTimeValueNode ReplyDeadlineToToSearch { get; protected set; } = null;
        public virtual StringValueNode ReferenceToSearch { get; protected set; } = null;
        public virtual StringValueNode LocationToSearch { get; protected set; } = null;
        /// <summary>
        /// Both this node and ViewedByUserList exist, and this class does not keep them consistent
        /// with each other. The same applies to RepliedByUserListJSON and RepliedByUserList.
        /// </summary>
        public virtual StringValueNode ViewedByUserListJSON { get; protected set; } = null;
        public virtual OpportunityDossierStateValueNode StateToSearch { get; protected set; } = null;
        public virtual StringValueNode FolderViewState { get; protected set; } = null;
        public virtual StringValueNode DescriptionToSearch { get; protected set; } = null;
        public virtual StringValueNode RepliedByUserListJSON { get; protected set; } = null;
        public virtual BooleanValueNode IsCompanyOrCompanyGroupApproved { get; protected set; } = null;
        /// <summary>
        /// This node and OpportunityDossierDetailModelKey hold key strings as plain values, which
        /// presumably point to other models. Whatever sets them is also responsible for resolving
        /// them.
        /// </summary>
        public virtual StringValueNode FolderFiltersModelKey { get; protected set; } = null;
        public virtual StringValueNode OpportunityDossierDetailModelKey { get; protected set; } = null;
        #endregion

        /// <summary>
        /// The current tree-node is dirty or if any node-children are dirty
        /// </summary>
        /// <value>The is dirty.</value>
        public override bool IsDirty
        {
            get
            {
                // Every value node is dereferenced without a null check, so this getter relies on
                // the constructor having assigned all of them. A new node has to be added both to
                // the constructor and to this chain, or its changes will never mark the model
                // dirty. The chain short-circuits, so evaluation stops at the first dirty node it
                // reaches.
                return base.IsDirty ||
                    SearchParameters.IsDirty ||
                    SelectedFilter.IsDirty ||
                    FilteringStates.IsDirty ||
                    AllFolders.IsDirty ||
                    FindingInSelectFolders.IsDirty ||
                    SelectedSort.IsDirty ||
                    AllStates.IsDirty ||
                    OnlyShowReplyDeadlineInFuture.IsDirty ||
                    ActionStates.IsDirty ||
                    SelectedAction.IsDirty ||
                    ShowAdvancedSearch.IsDirty ||
                    ShowAdvancedSearchFields.IsDirty ||
                    ViewedByUserList.IsDirty ||
                    SelectedViewedByUser.IsDirty ||
                    RepliedByUserList.IsDirty ||
                    SelectedRepliedByUser.IsDirty ||
                    SortingStates.IsDirty ||
                    Folders.IsDirty ||
                    ExtraFolders.IsDirty ||
                    OriginMvc.IsDirty ||
                    SelectedFolder.IsDirty ||
                    SelectedOpportunityDossierUniqueIdentifier.IsDirty ||
                    SelectedContractNoticeRefUniqueIdentifier.IsDirty ||
                    FindingInSelectedFolder.IsDirty ||
                    AllowedOperationTypeFilters.IsDirty ||
                    AllOperations.IsDirty ||
                    ShowDeclineOptions.IsDirty ||
                    OpportunityDossiersToDecline.IsDirty ||
                    ShowCopyOptions.IsDirty ||
                    ProcedureProfiles.IsDirty ||
                    FilteringCritiriaReturnsResults.IsDirty ||
                    HasMoreEntities.IsDirty ||
                    NumberOfItemsToAdd.IsDirty ||
                    SelectedRequestUniqueIdentifier.IsDirty ||
                    advSrchFolderCode.IsDirty ||
                    GlobalKeyword.IsDirty ||
                    NameToSearch.IsDirty ||
                    BuyerToSearch.IsDirty ||
                    ProcedureProfileToSearchUniqueName.IsDirty ||
                    CreateDateFromToSearch.IsDirty ||
                    CreateDateToToSearch.IsDirty ||
                    ReplyDeadlineFromToSearch.IsDirty ||
                    ReplyDeadlineToToSearch.IsDirty ||
                    ReferenceToSearch.IsDirty ||
                    LocationToSearch.IsDirty ||
                    ViewedByUserListJSON.IsDirty ||
                    StateToSearch.IsDirty ||
                    FolderViewState.IsDirty ||
                    DescriptionToSearch.IsDirty ||
                    RepliedByUserListJSON.IsDirty ||
                    IsCompanyOrCompanyGroupApproved.IsDirty ||
                    FolderFiltersModelKey.IsDirty ||
                    OpportunityDossierDetailModelKey.IsDirty;
            }
        }

        /// <summary>
        /// Constructor for OpportunityDossierWorkspaceModel.
        /// Instantiates a new OpportunityDossierWorkspaceModel
        /// </summary>
        public OpportunityDossierWorkspaceModelGenerated(OpportunityDossierWorkspaceInitActionEnum? initAction, OpportunityDossierWorkspacePerspectiveEnum? initPerspective)
        {
            // Both arguments are stored as given, including null. The two property getters treat
            // null differently: InitAction fills in Index the first time it is read, while
            // CurrentPerspective returns Default on every read and never stores it.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // The node identifier is set before any child is attached. AddChildNode may depend on
            // this model already having its own identity, and the Owner reference ties the
            // identifier back to this instance.
            NodeId = new NodeIdentifier
                {
                    Name = "OpportunityDossierWorkspaceModel",
                    Owner = this
                }
            ;
            // Each value node is created and then registered immediately with AddChildNode. A node
            // that is only assigned and never registered is not part of the tree, even though
            // IsDirty still reads it through the property.
            SearchParameters = new OpportunityDossierWorkspaceSearchQueryParametersModelValueNode();
            AddChildNode(SearchParameters);
            SelectedFilter = new Int32ValueNode();
            AddChildNode(SelectedFilter);
            FilteringStates = new SelectOptionModelModelValueNodeCollectionValueNode();
            AddChildNode(FilteringStates);
            AllFolders = new FolderModelValueNodeCollectionValueNode();
            AddChildNode(AllFolders);
            FindingInSelectFolders = new FolderModelValueNodeCollectionValueNode();
            AddChildNode(FindingInSelectFolders);
            SelectedSort = new OpportunityDossierWorkspaceSortingValueNode();
            AddChildNode(SelectedSort);
            AllStates = new OpportunityDossierStateValueNodeCollection();
            AddChildNode(AllStates);
            OnlyShowReplyDeadlineInFuture = new BooleanValueNode();
            AddChildNode(OnlyShowReplyDeadlineInFuture);
            ActionStates = new OpportunityDossierWorkspaceActionsValueNodeCollection();
            AddChildNode(ActionStates);
            SelectedAction = new OpportunityDossierWorkspaceActionsValueNode();
            AddChildNode(SelectedAction);
            ShowAdvancedSearch = new BooleanValueNode();
            AddChildNode(ShowAdvancedSearch);
            ShowAdvancedSearchFields = new BooleanValueNode();
            AddChildNode(ShowAdvancedSearchFields);
            ViewedByUserList = new UserRefModelValueNodeCollectionValueNode();
            AddChildNode(ViewedByUserList);
            SelectedViewedByUser = new UserRefModelValueNode();
            AddChildNode(SelectedViewedByUser);
            RepliedByUserList = new UserRefModelValueNodeCollectionValueNode();
            AddChildNode(RepliedByUserList);
            SelectedRepliedByUser = new UserRefModelValueNode();
            AddChildNode(SelectedRepliedByUser);
            SortingStates = new SelectOptionModelModelValueNodeCollectionValueNode();
            AddChildNode(SortingStates);
            Folders = new FolderModelValueNodeCollectionValueNode();
            AddChildNode(Folders);
            ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            AddChildNode(ExtraFolders);
            OriginMvc = new OriginMvcValueNode();
            AddChildNode(OriginMvc);
            SelectedFolder = new FolderModelValueNode();
            AddChildNode(SelectedFolder);
            SelectedOpportunityDossierUniqueIdentifier = new StringValueNode();
            AddChildNode(SelectedOpportunityDossierUniqueIdentifier);
            SelectedContractNoticeRefUniqueIdentifier = new StringValueNode();
            AddChildNode(SelectedContractNoticeRefUniqueIdentifier);
            FindingInSelectedFolder = new FolderModelValueNode();
            AddChildNode(FindingInSelectedFolder);
            AllowedOperationTypeFilters = new StringValueNodeCollection();
            AddChildNode(AllowedOperationTypeFilters);
            AllOperations = new OperationModelValueNodeCollectionValueNode();
            AddChildNode(AllOperations);
            ShowDeclineOptions = new BooleanValueNode();
            AddChildNode(ShowDeclineOptions);
            OpportunityDossiersToDecline = new StringValueNodeCollection();
            AddChildNode(OpportunityDossiersToDecline);
            ShowCopyOptions = new BooleanValueNode();
            AddChildNode(ShowCopyOptions);
            ProcedureProfiles = new ProcedureProfileCatalogModelValueNodeCollectionValueNode();
            AddChildNode(ProcedureProfiles);
            FilteringCritiriaReturnsResults = new BooleanValueNode();
            AddChildNode(FilteringCritiriaReturnsResults);
            HasMoreEntities = new BooleanValueNode();
            AddChildNode(HasMoreEntities);
            NumberOfItemsToAdd = new Int32ValueNode();
            AddChildNode(NumberOfItemsToAdd);
            SelectedRequestUniqueIdentifier = new StringValueNode();
            AddChildNode(SelectedRequestUniqueIdentifier);
            advSrchFolderCode = new StringValueNode();
            AddChildNode(advSrchFolderCode);
            GlobalKeyword = new StringValueNode();
            AddChildNode(GlobalKeyword);
            NameToSearch = new StringValueNode();
            AddChildNode(NameToSearch);
            BuyerToSearch = new StringValueNode();
            AddChildNode(BuyerToSearch);
            ProcedureProfileToSearchUniqueName = new StringValueNode();
            AddChildNode(ProcedureProfileToSearchUniqueName);
            CreateDateFromToSearch = new DateTimeValueNode();
            AddChildNode(CreateDateFromToSearch);
            CreateDateToToSearch = new DateTimeValueNode();
            AddChildNode(CreateDateToToSearch);
            ReplyDeadlineFromToSearch = new DateTimeValueNode();
            AddChildNode(ReplyDeadlineFromToSearch);
            ReplyDeadlineToToSearch = new DateTimeValueNode();
            AddChildNode(ReplyDeadlineToToSearch);
            ReferenceToSearch = new StringValueNode();
            AddChildNode(ReferenceToSearch);
            LocationToSearch = new StringValueNode();
            // The nodes after this point are registered in the same way. The blank line does not
            // change registration order or behaviour.
            AddChildNode(LocationToSearch);

            ViewedByUserListJSON = new StringValueNode();
            AddChildNode(ViewedByUserListJSON);
            StateToSearch = new OpportunityDossierStateValueNode();
            AddChildNode(StateToSearch);
            FolderViewState = new StringValueNode();
            AddChildNode(FolderViewState);
            DescriptionToSearch = new StringValueNode();
            AddChildNode(DescriptionToSearch);
            RepliedByUserListJSON = new StringValueNode();
            AddChildNode(RepliedByUserListJSON);
            IsCompanyOrCompanyGroupApproved = new BooleanValueNode();
            AddChildNode(IsCompanyOrCompanyGroupApproved);
            FolderFiltersModelKey = new StringValueNode();
            AddChildNode(FolderFiltersModelKey);
            OpportunityDossierDetailModelKey = new StringValueNode();
            AddChildNode(OpportunityDossierDetailModelKey);
            // The validator is assigned last, after every child node exists. Any validation that
            // walks the tree will therefore find all nodes constructed and registered.
            Validator = new OpportunityDossierWorkspaceModelValidator();
        }
    }
}
