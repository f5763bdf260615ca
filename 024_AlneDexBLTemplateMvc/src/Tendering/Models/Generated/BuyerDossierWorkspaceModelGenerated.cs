/*
 * Holds the state of a buyer dossier workspace screen as a tree of value nodes: search inputs,
 * folder and user lists, filter and sort choices, selected actions, paging flags and model keys.
 * The abstract class derives from MVCInstanceModelBase. Its constructor creates one node per
 * field, registers each node as a child of this model, and then attaches a
 * BuyerDossierWorkspaceModelValidator. Two plain nullable enums, the init action and the current
 * perspective, sit outside the node tree and fall back to Index and Default when unset. IsDirty
 * combines the base flag with the flag of every node field, so a change in any one node marks the
 * whole model as changed.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    
    /// <summary>
    /// The class is marked serializable, so every field type it holds, including each value node
    /// class and the list of strings, must itself be serializable for instances to serialize.
    /// Because the class is abstract, only a concrete subclass can be built, and that subclass must
    /// pass both nullable start values to the constructor below.
    /// </summary>
    [Serializable]
    public abstract class BuyerDossierWorkspaceModelGenerated
        : MVCInstanceModelBase
    {
        /// <summary>
        /// Backing field for CurrentPerspective. It starts as null, and null means no perspective
        /// has been chosen; the getter reports that case as Default without writing it back.
        /// </summary>
        private BuyerDossierWorkspacePerspectiveEnum? _enumCurrentPerspective = default(BuyerDossierWorkspacePerspectiveEnum?);

        /// <summary>
        /// Node fields are created once in the constructor and afterwards change only through the
        /// protected property setters. IsDirty dereferences each of them with no null check, so a
        /// subclass must never leave one of them null.
        /// </summary>
        private BuyerDossierWorkspaceSearchQueryParametersModelValueNode _searchParameters;
        private BooleanValueNode _showAdvancedSearch;
        private BooleanValueNode _showAdvancedSearchFields;
        /// <summary>
        /// Folders, ExtraFolders and AllFolders share one collection type but get three separate
        /// instances in the constructor. Adding a folder to one of them does not place it in the
        /// others.
        /// </summary>
        private FolderModelValueNodeCollectionValueNode _folders;
        private FolderModelValueNodeCollectionValueNode _extraFolders;
        private OriginMvcValueNode _originMvc;
        /// <summary>
        /// SelectedFolder and FindingInSelectedFolder are two independent FolderModelValueNode
        /// instances. A value written into one is not copied to the other by anything in this
        /// class.
        /// </summary>
        private FolderModelValueNode _selectedFolder;
        private FolderModelValueNode _findingInSelectedFolder;
        /// <summary>
        /// The selected dossier and request identifiers are kept as string nodes rather than
        /// numeric ones. In contrast, BuyerDossiersToDelete and BuyerDossierToCopy further down use
        /// Int64 nodes.
        /// </summary>
        private StringValueNode _selectedBuyerDossierUniqueIdentifier;
        private StringValueNode _selectedRequestUniqueIdentifier;
        private StringValueNode _globalKeyword;
        /// <summary>
        /// GlobalKeyword and the fields whose names end in ToSearch each hold a single search
        /// input.
        /// </summary>
        private StringValueNode _nameToSearch;
        private StringValueNode _procedureProfileToSearchUniqueName;
        /// <summary>
        /// Creation date and replies number ranges are split into separate From and To nodes.
        /// Nothing in this class checks that a From value is not later or larger than its To value,
        /// and either end can be left unset on its own.
        /// </summary>
        private DateTimeValueNode _createDateFromToSearch;
        private DateTimeValueNode _createDateToToSearch;
        private StringValueNode _referenceToSearch;
        private Int64ValueNode _businessOperationToSearchId;
        private StringValueNode _businessOperationName;
        /// <summary>
        /// The created-by and published-by users each get three nodes: a user ref collection, a
        /// string node named as JSON, and a single selected user ref. This class never copies
        /// values among them, so code that changes one must update the others itself.
        /// </summary>
        private UserRefModelValueNodeCollectionValueNode _createByUserList;
        private StringValueNode _createByUserListJSON;
        private UserRefModelValueNode _selectedCreatedByUser;
        private BuyerDossierStateValueNode _stateToSearch;
        private BuyerDossierWorkspaceFixedViewsValueNode _folderToSearch;
        private StringValueNode _descriptionToSearch;
        private Int32ValueNode _repliesNumberFromToSearch;
        private Int32ValueNode _repliesNumberToToSearch;
        private UserRefModelValueNodeCollectionValueNode _publishedByUserList;
        private StringValueNode _publishedByUserListJSON;
        private UserRefModelValueNode _selectedPublishedByUser;
        /// <summary>
        /// These collections are the full lists that the workspace offers: procedure profiles,
        /// folders, states, operations and allowed operation type filters. The constructor only
        /// creates them with their parameterless constructors, so filling them is left to other
        /// code.
        /// </summary>
        private ProcedureProfileCatalogModelValueNodeCollectionValueNode _procedureProfiles;
        private FolderModelValueNodeCollectionValueNode _allFolders;
        private BuyerDossierStateValueNodeCollection _allStates;
        private OperationModelValueNodeCollectionValueNode _allOperations;
        private StringValueNodeCollection _allowedOperationTypeFilters;
        /// <summary>
        /// ShowDeleteOptions and ShowCopyOptions are independent boolean nodes. Setting one has no
        /// effect on the other, or on the BuyerDossiersToDelete and BuyerDossierToCopy nodes.
        /// </summary>
        private BooleanValueNode _showDeleteOptions;
        private BooleanValueNode _showCopyOptions;
        /// <summary>
        /// FilteringStates and SortingStates hold the offered choices, while SelectedFilter and
        /// SelectedSort hold the current pick. Nothing here checks that the pick is one of the
        /// offered options.
        /// </summary>
        private SelectOptionModelModelValueNodeCollectionValueNode _filteringStates;
        private Int32ValueNode _selectedFilter;
        private SelectOptionModelModelValueNodeCollectionValueNode _sortingStates;
        private BuyerDossierWorkspaceSortingValueNode _selectedSort;
        private BooleanValueNode _onlyShowReplyDeadlineInFuture;
        /// <summary>
        /// ActionStates is a collection of action nodes and SelectedAction is a single action node.
        /// They are separate instances, so selecting an action does not change the collection.
        /// </summary>
        private BuyerDossierWorkspaceActionsValueNodeCollection _actionStates;
        private BuyerDossierWorkspaceActionsValueNode _selectedAction;
        /// <summary>
        /// BuyerDossiersToDelete is a collection of Int64 nodes, so it can hold several ids at
        /// once. BuyerDossierToCopy holds one Int64 id.
        /// </summary>
        private Int64ValueNodeCollection _buyerDossiersToDelete;
        private Int64ValueNode _buyerDossierToCopy;
        private BooleanValueNode _filteringCritiriaReturnsResults;
        private BooleanValueNode _hasMoreEntities;
        private Int32ValueNode _numberOfItemsToAdd;
        private BooleanValueNode _simpleSearch;
        /// <summary>
        /// The two model key nodes hold plain strings. This model stores them but does not read or
        /// check them.
        /// </summary>
        private StringValueNode _folderFiltersModelKey;
        private StringValueNode _buyerDossierDetailModelKey;

        /// <summary>
        /// Reading this property has a side effect. With no stored value, the first read writes
        /// Index into _initAction and returns it. For example, after construction with a null init
        /// action, the first get returns Index and _initAction.HasValue becomes true. The property
        /// is not a value node, so setting it never changes IsDirty.
        /// </summary>
        public BuyerDossierWorkspaceInitActionEnum InitAction
        {
            get {
                if (!_initAction.HasValue)
                {
                    // Because the default is written back here, a null passed to the constructor
                    // can no longer be told apart from an explicit Index once this property has
                    // been read.
                    _initAction = BuyerDossierWorkspaceInitActionEnum.Index;
                }
                return _initAction.Value; 
            }
            set {
                _initAction = value;
            }
        }
        /// <summary>
        /// Unlike InitAction, this getter does not store its default. Each read of an unset
        /// perspective returns Default, and the field stays null until the setter runs. Like
        /// InitAction, the property lies outside the node tree, so changes to it do not affect
        /// IsDirty.
        /// </summary>
        public BuyerDossierWorkspacePerspectiveEnum CurrentPerspective
        {
            get {
                if ( !_enumCurrentPerspective.HasValue)
                {
                    return (BuyerDossierWorkspacePerspectiveEnum)(BuyerDossierWorkspacePerspectiveEnum.Default);
                }
                // The explicit cast unwraps the nullable value. It cannot throw here, because the
                // null case has already returned Default above.
                return (BuyerDossierWorkspacePerspectiveEnum)_enumCurrentPerspective; 
            }
            set {
                _enumCurrentPerspective = value;
            }
        }
        /// <summary>
        /// Each property is virtual, so a subclass may override it. Each protected setter only
        /// swaps the backing field; it neither calls AddChildNode for the new node nor removes the
        /// old one, unlike the constructor, which calls AddChildNode for every node it creates.
        /// </summary>
        public virtual BuyerDossierWorkspaceSearchQueryParametersModelValueNode SearchParameters { get { return _searchParameters; } protected set { _searchParameters = value; } } 
        public virtual BooleanValueNode ShowAdvancedSearch { get { return _showAdvancedSearch; } protected set { _showAdvancedSearch = value; } }
        public virtual BooleanValueNode ShowAdvancedSearchFields { get { return _showAdvancedSearchFields; } protected set { _showAdvancedSearchFields = value; } } 
        public virtual FolderModelValueNodeCollectionValueNode Folders { get { return _folders; } protected set { _folders = value; } } 
        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders { get { return _extraFolders; } protected set { _extraFolders = value; } } 
        public virtual OriginMvcValueNode OriginMvc { get { return _originMvc; } protected set { _originMvc = value; } } 
        public virtual FolderModelValueNode SelectedFolder { get { return _selectedFolder; } protected set { _selectedFolder = value; } } 
        public virtual FolderModelValueNode FindingInSelectedFolder { get { return _findingInSelectedFolder; } protected set { _findingInSelectedFolder = value; } } 
        public virtual StringValueNode SelectedBuyerDossierUniqueIdentifier { get { return _selectedBuyerDossierUniqueIdentifier; } protected set { _selectedBuyerDossierUniqueIdentifier = value; } } 
        public virtual StringValueNode SelectedRequestUniqueIdentifier { get { return _selectedRequestUniqueIdentifier; } protected set { _selectedRequestUniqueIdentifier = value; } } 
        public virtual StringValueNode GlobalKeyword { get { return _globalKeyword; } protected set { _globalKeyword = value; } } 
        public virtual StringValueNode NameToSearch { get { return _nameToSearch; } protected set { _nameToSearch = value; } } 
        public virtual StringValueNode ProcedureProfileToSearchUniqueName { get { return _procedureProfileToSearchUniqueName; } protected set { _procedureProfileToSearchUniqueName = value; } } 
        public virtual DateTimeValueNode CreateDateFromToSearch { get { return _createDateFromToSearch; } protected set { _createDateFromToSearch = value; } } 
        public virtual DateTimeValueNode CreateDateToToSearch { get { return _createDateToToSearch; } protected set { _createDateToToSearch = value; } } 
        public virtual StringValueNode ReferenceToSearch { get { return _referenceToSearch; } protected set { _referenceToSearch = value; } } 
        public virtual Int64ValueNode BusinessOperationToSearchId { get { return _businessOperationToSearchId; } protected set { _businessOperationToSearchId = value; } } 
        public virtual StringValueNode BusinessOperationName { get { return _businessOperationName; } protected set { _businessOperationName = value; } } 
        public virtual UserRefModelValueNodeCollectionValueNode CreateByUserList { get { return _createByUserList; } protected set { _createByUserList = value; } } 
        public virtual StringValueNode CreateByUserListJSON { get { return _createByUserListJSON; } protected set { _createByUserListJSON = value; } } 
        public virtual UserRefModelValueNode SelectedCreatedByUser { get { return _selectedCreatedByUser; } protected set { _selectedCreatedByUser = value; } } 
        public virtual BuyerDossierStateValueNode StateToSearch { get { return _stateToSearch; } protected set { _stateToSearch = value; } } 
        public virtual BuyerDossierWorkspaceFixedViewsValueNode FolderToSearch { get { return _folderToSearch; } protected set { _folderToSearch = value; } } 
        public virtual StringValueNode DescriptionToSearch { get { return _descriptionToSearch; } protected set { _descriptionToSearch = value; } } 
        public virtual Int32ValueNode RepliesNumberFromToSearch { get { return _repliesNumberFromToSearch; } protected set { _repliesNumberFromToSearch = value; } } 
        public virtual Int32ValueNode RepliesNumberToToSearch { get { return _repliesNumberToToSearch; } protected set { _repliesNumberToToSearch = value; } } 
        public virtual UserRefModelValueNodeCollectionValueNode PublishedByUserList { get { return _publishedByUserList; } protected set { _publishedByUserList = value; } } 
        public virtual StringValueNode PublishedByUserListJSON { get { return _publishedByUserListJSON; } protected set { _publishedByUserListJSON = value; } } 
        public virtual UserRefModelValueNode SelectedPublishedByUser { get { return _selectedPublishedByUser; } protected set { _selectedPublishedByUser = value; } } 
        public virtual ProcedureProfileCatalogModelValueNodeCollectionValueNode ProcedureProfiles { get { return _procedureProfiles; } protected set { _procedureProfiles = value; } } 
        public virtual FolderModelValueNodeCollectionValueNode AllFolders { get { return _allFolders; } protected set { _allFolders = value; } } 
        public virtual BuyerDossierStateValueNodeCollection AllStates { get { return _allStates; } protected set { _allStates = value; } } 
        public virtual OperationModelValueNodeCollectionValueNode AllOperations { get { return _allOperations; } protected set { _allOperations = value; } } 
        public virtual StringValueNodeCollection AllowedOperationTypeFilters { get { return _allowedOperationTypeFilters; } protected set { _allowedOperationTypeFilters = value; } } 
        public virtual BooleanValueNode ShowDeleteOptions { get { return _showDeleteOptions; } protected set { _showDeleteOptions = value; } } 
        public virtual BooleanValueNode ShowCopyOptions { get { return _showCopyOptions; } protected set { _showCopyOptions = value; } } 
        public virtual SelectOptionModelModelValueNodeCollectionValueNode FilteringStates { get { return _filteringStates; } protected set { _filteringStates = value; } } 
        public virtual Int32ValueNode SelectedFilter { get { return _selectedFilter; } protected set { _selectedFilter = value; } } 
        public virtual SelectOptionModelModelValueNodeCollectionValueNode SortingStates { get { return _sortingStates; } protected set { _sortingStates = value; } } 
        public virtual BuyerDossierWorkspaceSortingValueNode SelectedSort { get { return _selectedSort; } protected set { _selectedSort = value; } } 
        public virtual BooleanValueNode OnlyShowReplyDeadlineInFuture { get { return _onlyShowReplyDeadlineInFuture; } protected set { _onlyShowReplyDeadlineInFuture = value; } } 
        /// <summary>
        /// ActionStates is exposed as a collection and SelectedAction as a single node, mirroring
        /// their backing fields.
        /// </summary>
        public virtual BuyerDossierWorkspaceActionsValueNodeCollection ActionStates { get { return _actionStates; } protected set { _actionStates = value; } } 
        public virtual BuyerDossierWorkspaceActionsValueNode SelectedAction { get { return _selectedAction; } protected set { _selectedAction = value; } } 
        public virtual Int64ValueNodeCollection BuyerDossiersToDelete { get { return _buyerDossiersToDelete; } protected set { _buyerDossiersToDelete = value; } } 
        public virtual Int64ValueNode BuyerDossierToCopy { get { return _buyerDossierToCopy; } protected set { _buyerDossierToCopy = value; } } 
        /// <summary>
        /// FilteringCritiriaReturnsResults and HasMoreEntities are plain boolean nodes whose values
        /// are set by other code. Like every other node, a change to either of them makes IsDirty
        /// true.
        /// </summary>
        public virtual BooleanValueNode FilteringCritiriaReturnsResults { get { return _filteringCritiriaReturnsResults; } protected set { _filteringCritiriaReturnsResults = value; } } 
        public virtual BooleanValueNode HasMoreEntities { get { return _hasMoreEntities; } protected set { _hasMoreEntities = value; } } 
        public virtual Int32ValueNode NumberOfItemsToAdd { get { return _numberOfItemsToAdd; } protected set { _numberOfItemsToAdd = value; } } 
        public virtual BooleanValueNode SimpleSearch { get { return _simpleSearch; } protected set { _simpleSearch = value; } } 
        public virtual StringValueNode FolderFiltersModelKey { get { return _folderFiltersModelKey; } protected set { _folderFiltersModelKey = value; } } 
        public virtual StringValueNode BuyerDossierDetailModelKey { get { return _buyerDossierDetailModelKey; } protected set { _buyerDossierDetailModelKey = value; } }

        /// <summary>
        /// The OR chain short-circuits. If base.IsDirty is true, no child node is touched; if the
        /// first dirty node is SearchParameters, only it and the base flag are read. A clean model
        /// reads every listed node. A new node field must be added to this chain as well, or its
        /// changes will not mark the model dirty.
        /// </summary>
        public override bool IsDirty => base.IsDirty || _searchParameters.IsDirty || _showAdvancedSearch.IsDirty || _showAdvancedSearchFields.IsDirty || _folders.IsDirty || _extraFolders.IsDirty || _originMvc.IsDirty || _selectedFolder.IsDirty || _findingInSelectedFolder.IsDirty || _selectedBuyerDossierUniqueIdentifier.IsDirty || _selectedRequestUniqueIdentifier.IsDirty || _globalKeyword.IsDirty || _nameToSearch.IsDirty || _procedureProfileToSearchUniqueName.IsDirty || _createDateFromToSearch.IsDirty || _createDateToToSearch.IsDirty || _referenceToSearch.IsDirty || _businessOperationToSearchId.IsDirty || _businessOperationName.IsDirty || _createByUserList.IsDirty || _createByUserListJSON.IsDirty || _selectedCreatedByUser.IsDirty || _stateToSearch.IsDirty || _folderToSearch.IsDirty || _descriptionToSearch.IsDirty || _repliesNumberFromToSearch.IsDirty || _repliesNumberToToSearch.IsDirty || _publishedByUserList.IsDirty || _publishedByUserListJSON.IsDirty || _selectedPublishedByUser.IsDirty || _procedureProfiles.IsDirty || _allFolders.IsDirty || _allStates.IsDirty || _allOperations.IsDirty || _allowedOperationTypeFilters.IsDirty || _showDeleteOptions.IsDirty || _showCopyOptions.IsDirty || _filteringStates.IsDirty || _selectedFilter.IsDirty || _sortingStates.IsDirty || _selectedSort.IsDirty || _onlyShowReplyDeadlineInFuture.IsDirty || _actionStates.IsDirty || _selectedAction.IsDirty || _buyerDossiersToDelete.IsDirty || _buyerDossierToCopy.IsDirty || _filteringCritiriaReturnsResults.IsDirty || _hasMoreEntities.IsDirty || _numberOfItemsToAdd.IsDirty || _simpleSearch.IsDirty || _folderFiltersModelKey.IsDirty || _buyerDossierDetailModelKey.IsDirty;
        
        /// <summary>
        /// Backing field for InitAction. It holds the constructor argument, which may be null,
        /// until the getter fills in Index or the setter stores a value.
        /// </summary>
        private BuyerDossierWorkspaceInitActionEnum? _initAction;

        private List<string> availableScreenCodes;
        
        /// <summary>
        /// Both arguments may be null. A null init action later reads as Index and is then stored;
        /// a null perspective reads as Default each time. The base constructor runs before any of
        /// the assignments below.
        /// </summary>
        public BuyerDossierWorkspaceModelGenerated(BuyerDossierWorkspaceInitActionEnum? initAction, BuyerDossierWorkspacePerspectiveEnum? initPerspective)
            : base()
        {
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // NodeId names this model and sets Owner to this instance. It is assigned before the
            // first AddChildNode call, so the parent already has its identifier when any child is
            // registered.
            this.NodeId = new NodeIdentifier{ Name = "BuyerDossierWorkspaceModel", Owner = this};
            // Each node follows the same two steps: assign it through the protected setter, then
            // pass that same instance to AddChildNode. The property and the child list therefore
            // refer to one object, and the backing field is non-null before IsDirty can read it.
            this.SearchParameters = new BuyerDossierWorkspaceSearchQueryParametersModelValueNode ();
            this.AddChildNode(this.SearchParameters);
            this.ShowAdvancedSearch = new BooleanValueNode ();
            this.AddChildNode(this.ShowAdvancedSearch);
            this.ShowAdvancedSearchFields = new BooleanValueNode ();
            this.AddChildNode(this.ShowAdvancedSearchFields);
            this.Folders = new FolderModelValueNodeCollectionValueNode ();
            this.AddChildNode(this.Folders);
            this.ExtraFolders = new FolderModelValueNodeCollectionValueNode ();
            this.AddChildNode(this.ExtraFolders);
            this.OriginMvc = new OriginMvcValueNode ();
            this.AddChildNode(this.OriginMvc);
            this.SelectedFolder = new FolderModelValueNode ();
            this.AddChildNode(this.SelectedFolder);
            this.FindingInSelectedFolder = new FolderModelValueNode ();
            this.AddChildNode(this.FindingInSelectedFolder);
            this.SelectedBuyerDossierUniqueIdentifier = new StringValueNode ();
            this.AddChildNode(this.SelectedBuyerDossierUniqueIdentifier);
            this.SelectedRequestUniqueIdentifier = new StringValueNode ();
            this.AddChildNode(this.SelectedRequestUniqueIdentifier);
            this.GlobalKeyword = new StringValueNode ();
            this.AddChildNode(this.GlobalKeyword);
            this.NameToSearch = new StringValueNode ();
            this.AddChildNode(this.NameToSearch);
            this.ProcedureProfileToSearchUniqueName = new StringValueNode ();
            this.AddChildNode(this.ProcedureProfileToSearchUniqueName);
            this.CreateDateFromToSearch = new DateTimeValueNode ();
            this.AddChildNode(this.CreateDateFromToSearch);
            this.CreateDateToToSearch = new DateTimeValueNode ();
            this.AddChildNode(this.CreateDateToToSearch);
            this.ReferenceToSearch = new StringValueNode ();
            this.AddChildNode(this.ReferenceToSearch);
            this.BusinessOperationToSearchId = new Int64ValueNode ();
            this.AddChildNode(this.BusinessOperationToSearchId);
            this.BusinessOperationName = new StringValueNode ();
            this.AddChildNode(this.BusinessOperationName);
            // The created-by user list, its JSON string node and the selected created-by user are
            // built and registered one after another. They remain three unrelated nodes, each with
            // its own dirty flag.
            this.CreateByUserList = new UserRefModelValueNodeCollectionValueNode ();
            this.AddChildNode(this.CreateByUserList);
            this.CreateByUserListJSON = new StringValueNode ();
            this.AddChildNode(this.CreateByUserListJSON);
            this.SelectedCreatedByUser = new UserRefModelValueNode ();
            this.AddChildNode(this.SelectedCreatedByUser);
            this.StateToSearch = new BuyerDossierStateValueNode ();
            this.AddChildNode(this.StateToSearch);
            // FolderToSearch uses a fixed-views node type rather than FolderModelValueNode, so it
            // is not interchangeable with SelectedFolder or the folder collections.
            this.FolderToSearch = new BuyerDossierWorkspaceFixedViewsValueNode ();
            this.AddChildNode(this.FolderToSearch);
            this.DescriptionToSearch = new StringValueNode ();
            this.AddChildNode(this.DescriptionToSearch);
            this.RepliesNumberFromToSearch = new Int32ValueNode ();
            this.AddChildNode(this.RepliesNumberFromToSearch);
            this.RepliesNumberToToSearch = new Int32ValueNode ();
            this.AddChildNode(this.RepliesNumberToToSearch);
            this.PublishedByUserList = new UserRefModelValueNodeCollectionValueNode ();
            this.AddChildNode(this.PublishedByUserList);
            this.PublishedByUserListJSON = new StringValueNode ();
            this.AddChildNode(this.PublishedByUserListJSON);
            this.SelectedPublishedByUser = new UserRefModelValueNode ();
            this.AddChildNode(this.SelectedPublishedByUser);
            this.ProcedureProfiles = new ProcedureProfileCatalogModelValueNodeCollectionValueNode ();
            this.AddChildNode(this.ProcedureProfiles);
            this.AllFolders = new FolderModelValueNodeCollectionValueNode ();
            this.AddChildNode(this.AllFolders);
            this.AllStates = new BuyerDossierStateValueNodeCollection ();
            this.AddChildNode(this.AllStates);
            this.AllOperations = new OperationModelValueNodeCollectionValueNode ();
            this.AddChildNode(this.AllOperations);
            this.AllowedOperationTypeFilters = new StringValueNodeCollection ();
            this.AddChildNode(this.AllowedOperationTypeFilters);
            this.ShowDeleteOptions = new BooleanValueNode ();
            this.AddChildNode(this.ShowDeleteOptions);
            this.ShowCopyOptions = new BooleanValueNode ();
            this.AddChildNode(this.ShowCopyOptions);
            this.FilteringStates = new SelectOptionModelModelValueNodeCollectionValueNode ();
            this.AddChildNode(this.FilteringStates);
            this.SelectedFilter = new Int32ValueNode ();
            this.AddChildNode(this.SelectedFilter);
            this.SortingStates = new SelectOptionModelModelValueNodeCollectionValueNode ();
            this.AddChildNode(this.SortingStates);
            this.SelectedSort = new BuyerDossierWorkspaceSortingValueNode ();
            this.AddChildNode(this.SelectedSort);
            this.OnlyShowReplyDeadlineInFuture = new BooleanValueNode ();
            this.AddChildNode(this.OnlyShowReplyDeadlineInFuture);
            this.ActionStates = new BuyerDossierWorkspaceActionsValueNodeCollection ();
            this.AddChildNode(this.ActionStates);
            this.SelectedAction = new BuyerDossierWorkspaceActionsValueNode ();
            this.AddChildNode(this.SelectedAction);
            // The delete id collection and the single copy id are registered as separate children,
            // so each keeps its own dirty state.
            this.BuyerDossiersToDelete = new Int64ValueNodeCollection ();
            this.AddChildNode(this.BuyerDossiersToDelete);
            this.BuyerDossierToCopy = new Int64ValueNode ();
            this.AddChildNode(this.BuyerDossierToCopy);
            this.FilteringCritiriaReturnsResults = new BooleanValueNode ();
            this.AddChildNode(this.FilteringCritiriaReturnsResults);
            this.HasMoreEntities = new BooleanValueNode ();
            this.AddChildNode(this.HasMoreEntities);
            this.NumberOfItemsToAdd = new Int32ValueNode ();
            this.AddChildNode(this.NumberOfItemsToAdd);
            this.SimpleSearch = new BooleanValueNode ();
            this.AddChildNode(this.SimpleSearch);
            this.FolderFiltersModelKey = new StringValueNode ();
            this.AddChildNode(this.FolderFiltersModelKey);
            this.BuyerDossierDetailModelKey = new StringValueNode ();
            this.AddChildNode(this.BuyerDossierDetailModelKey);
            // The validator is attached last, after every node has been created and added as a
            // child.
            this.Validator = new BuyerDossierWorkspaceModelValidator ();
        }
    }
}
