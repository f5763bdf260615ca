/*
 * Generated state behind the event subscription community management screen: an abstract model
 * plus abstract validator, value node, collection and node-collection bases that the concrete
 * classes in the parent namespace extend. The model's constructor records the requested init
 * action and perspective, names the node, creates the search, paging, folder, job type, state and
 * custom query child nodes, attaches each with AddChildNode and installs the concrete validator.
 * IsDirty then ORs the base flag with every child's flag, so it relies on the constructor having
 * filled all those fields first.
 */
namespace AlneDex.Mvc.Community.Events.Models.Generated {
    using System.Collections.Generic;
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Models;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.DataContracts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Operations;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Contracts;
    using Fenlalio.CommonLibrary.DataAccess;
    using Fenlalio.CommonLibrary.Business;
    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.Receiver.Services.Contracts.Models;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts.Models;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.Models;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.DocumentsManager.Models;
    using Fenlalio.CommonLibrary.Lookups;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    
    
    /// <summary>
    /// EventSubscriptionCommunityManagementModel derives from this class and adds nothing but a
    /// constructor, so the model's whole shape is defined here; because it is marked Serializable,
    /// any field added below becomes part of its serialized state.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class EventSubscriptionCommunityManagementModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase {
        
        /// <summary>
        /// Null until a non-null value arrives through the constructor or the setter; a null is
        /// replaced with Index on the first read of InitAction.
        /// </summary>
        private System.Nullable<EventSubscriptionCommunityManagementInitActionEnum> _initAction;
        
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        /// <summary>
        /// From here on, each node field is created once in the constructor and attached to the
        /// model; IsDirty reads every one of them without a null check.
        /// </summary>
        private EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        
        private EventSubscriptionIndexedSearchCommunityQueryParametersModelValueNode _searchCriteria;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayAdvancedParams;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _searchExecuted;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _currentPagingStyle;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _customSearchMode;
        
        private FolderModelValueNode _selectedFolder;
        
        private EventSubscriptionJobTypeValueNodeCollection _eventSubscriptionJobTypes;
        
        private BaseStateValueNodeCollection _baseStates;
        
        private FolderModelValueNodeCollectionValueNode _extraFolders;
        
        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        
        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        
        /// <summary>
        /// Stays null when no perspective was passed; unlike _initAction, its getter never writes a
        /// default back into it.
        /// </summary>
        private System.Nullable<EventSubscriptionCommunityManagementPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<EventSubscriptionCommunityManagementPerspectiveEnum>);
        
        public EventSubscriptionCommunityManagementInitActionEnum InitAction {
            get {
                // The default is stored, not just returned: for a model built with a null init
                // action, the first read puts Index into _initAction and every later read returns
                // that stored value.
                if ((this._initAction.HasValue == false)) {
                    this._initAction = EventSubscriptionCommunityManagementInitActionEnum.Index;
                }
                return this._initAction.Value;
            }
            set {
                // The property type is non-nullable, so this setter can replace the action but can
                // never clear the field back to null.
                this._initAction = value;
            }
        }
        
        public EventSubscriptionCommunityManagementPerspectiveEnum CurrentPerspective {
            get {
                // Returns Default without storing it, so a model built with a null perspective
                // reports Default on every read while _enumCurrentPerspective itself stays null.
                if ((this._enumCurrentPerspective.HasValue == false)) {
                    return EventSubscriptionCommunityManagementPerspectiveEnum.Default;
                }
                return this._enumCurrentPerspective.Value;
            }
            set {
                // As with InitAction, a value set here can be changed but not cleared back to
                // null.
                this._enumCurrentPerspective = value;
            }
        }
        
        /// <summary>
        /// The node properties below all follow one pattern: a virtual getter over the backing
        /// field and a protected setter that only swaps the field; AddChildNode is called
        /// separately in the constructor, and a null assigned here would make IsDirty throw.
        /// </summary>
        public virtual EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNodeCollectionValueNode MatchingResult {
            get {
                return this._matchingResult;
            }
            protected set {
                this._matchingResult = value;
            }
        }
        
        /// <summary>
        /// A single parameters node, whereas MatchingResult above holds a collection of result
        /// rows.
        /// </summary>
        public virtual EventSubscriptionIndexedSearchCommunityQueryParametersModelValueNode SearchCriteria {
            get {
                return this._searchCriteria;
            }
            protected set {
                this._searchCriteria = value;
            }
        }
        
        public virtual BooleanValueNode DisplayAdvancedParams {
            get {
                return this._displayAdvancedParams;
            }
            protected set {
                this._displayAdvancedParams = value;
            }
        }
        
        public virtual BooleanValueNode SearchExecuted {
            get {
                return this._searchExecuted;
            }
            protected set {
                this._searchExecuted = value;
            }
        }
        
        /// <summary>
        /// PageNumber, StartIndex and EndIndex are separate Int32 nodes; nothing in this class
        /// keeps them consistent with one another, so any code that changes paging has to update
        /// each of them itself.
        /// </summary>
        public virtual Int32ValueNode PageNumber {
            get {
                return this._pageNumber;
            }
            protected set {
                this._pageNumber = value;
            }
        }
        
        public virtual Int32ValueNode StartIndex {
            get {
                return this._startIndex;
            }
            protected set {
                this._startIndex = value;
            }
        }
        
        public virtual Int32ValueNode EndIndex {
            get {
                return this._endIndex;
            }
            protected set {
                this._endIndex = value;
            }
        }
        
        /// <summary>
        /// Kept as a plain Int32 node rather than an enum, so this class does not check which
        /// values it may hold.
        /// </summary>
        public virtual Int32ValueNode CurrentPagingStyle {
            get {
                return this._currentPagingStyle;
            }
            protected set {
                this._currentPagingStyle = value;
            }
        }
        
        public virtual BooleanValueNode CustomSearchMode {
            get {
                return this._customSearchMode;
            }
            protected set {
                this._customSearchMode = value;
            }
        }
        
        /// <summary>
        /// Holds one folder node, while ExtraFolders below holds a collection of them.
        /// </summary>
        public virtual FolderModelValueNode SelectedFolder {
            get {
                return this._selectedFolder;
            }
            protected set {
                this._selectedFolder = value;
            }
        }
        
        public virtual EventSubscriptionJobTypeValueNodeCollection EventSubscriptionJobTypes {
            get {
                return this._eventSubscriptionJobTypes;
            }
            protected set {
                this._eventSubscriptionJobTypes = value;
            }
        }
        
        public virtual BaseStateValueNodeCollection BaseStates {
            get {
                return this._baseStates;
            }
            protected set {
                this._baseStates = value;
            }
        }
        
        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders {
            get {
                return this._extraFolders;
            }
            protected set {
                this._extraFolders = value;
            }
        }
        
        /// <summary>
        /// CustomQueryResult holds rows and CustomQueryColumns holds column descriptions as two
        /// independent collections; this class never checks that they match.
        /// </summary>
        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult {
            get {
                return this._customQueryResult;
            }
            protected set {
                this._customQueryResult = value;
            }
        }
        
        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns {
            get {
                return this._customQueryColumns;
            }
            protected set {
                this._customQueryColumns = value;
            }
        }
        
        /// <summary>
        /// InitAction and CurrentPerspective are plain nullable fields outside this check, so
        /// changing them never makes the model report itself dirty.
        /// </summary>
        public override bool IsDirty {
            get {
                // Short-circuit OR that stops at the first dirty source: with the base and
                // _matchingResult clean and _searchCriteria dirty, it returns true without reading
                // the remaining 13 nodes; a fully clean model reads all 15 nodes and returns
                // false.
                return base.IsDirty || this._matchingResult.IsDirty || this._searchCriteria.IsDirty || this._displayAdvancedParams.IsDirty || this._searchExecuted.IsDirty || this._pageNumber.IsDirty || this._startIndex.IsDirty || this._endIndex.IsDirty || this._currentPagingStyle.IsDirty || this._customSearchMode.IsDirty || this._selectedFolder.IsDirty || this._eventSubscriptionJobTypes.IsDirty || this._baseStates.IsDirty || this._extraFolders.IsDirty || this._customQueryResult.IsDirty || this._customQueryColumns.IsDirty;
            }
        }
        
        /// <summary>
        /// Takes both nullables as given, without validation; nulls are resolved later by the
        /// property getters.
        /// </summary>
        public EventSubscriptionCommunityManagementModelGenerated(System.Nullable<EventSubscriptionCommunityManagementInitActionEnum> initAction, System.Nullable<EventSubscriptionCommunityManagementPerspectiveEnum> initPerspective) {
            // Fields are assigned directly because the property setters accept only non-null
            // values, and a null must survive here for the getters' defaults to apply.
            this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // The node name is fixed text equal to the concrete class name, so a subclass still
            // reports this name; Owner points back at this instance.
            this.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier {
                Name = "EventSubscriptionCommunityManagementModel",
                Owner = this,
            };
            // Each child is set through its protected setter and then attached by reading the
            // property back; swapping the two lines would pass null to AddChildNode because the
            // field would not be set yet.
            this.MatchingResult = new AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchCommunityQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.MatchingResult);
            this.SearchCriteria = new AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchCommunityQueryParametersModelValueNode();
            this.AddChildNode(this.SearchCriteria);
            this.DisplayAdvancedParams = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.DisplayAdvancedParams);
            this.SearchExecuted = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.SearchExecuted);
            this.PageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.PageNumber);
            this.StartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.StartIndex);
            this.EndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.EndIndex);
            this.CurrentPagingStyle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode(this.CurrentPagingStyle);
            this.CustomSearchMode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.CustomSearchMode);
            // The folder, base state and query-builder nodes come from the shared MvcBase models,
            // while the search and job type nodes come from the AlneDex common business event
            // models.
            this.SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
            this.AddChildNode(this.SelectedFolder);
            this.EventSubscriptionJobTypes = new AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionJobTypeValueNodeCollection();
            this.AddChildNode(this.EventSubscriptionJobTypes);
            this.BaseStates = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNodeCollection();
            this.AddChildNode(this.BaseStates);
            this.ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ExtraFolders);
            this.CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryResult);
            this.CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryColumns);
            // Installed last, after every child exists;
            // EventSubscriptionCommunityManagementModelValidator inherits OnValidate from the
            // generated validator below without overriding it, so every model currently passes.
            this.Validator = new EventSubscriptionCommunityManagementModelValidator();
        }
    }
    
    [System.SerializableAttribute()]
    public abstract class EventSubscriptionCommunityManagementModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<EventSubscriptionCommunityManagementModel> {
        
        /// <summary>
        /// success starts as true and is returned unchanged, so the node argument is never read and
        /// this check cannot fail.
        /// </summary>
        protected override bool OnValidate(EventSubscriptionCommunityManagementModel node) {
            bool success = true;
            return success;
        }
    }
    
    /// <summary>
    /// Generated base for the model's value node; both constructors pass straight through to
    /// MVCModelValueNodeBase.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class EventSubscriptionCommunityManagementModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<EventSubscriptionCommunityManagementModel> {
        
        public EventSubscriptionCommunityManagementModelValueNodeGenerated() {
        }
        
        public EventSubscriptionCommunityManagementModelValueNodeGenerated(EventSubscriptionCommunityManagementModel value) : 
                base(value) {
        }
    }
    
    /// <summary>
    /// Although it serves as the collection type, it derives from
    /// NodeBase&lt;EventSubscriptionCommunityManagementModel&gt; and declares no storage of its
    /// own; the protected constructor lets only subclasses create it.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class EventSubscriptionCommunityManagementModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventSubscriptionCommunityManagementModel> {
        
        protected EventSubscriptionCommunityManagementModelCollectionGenerated() {
        }
    }
    
    /// <summary>
    /// Binds the item node type and the model type together as the two type arguments of
    /// MVCModelValueNodeCollectionBase; the protected constructor limits creation to subclasses.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class EventSubscriptionCommunityManagementModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<EventSubscriptionCommunityManagementModelValueNode, EventSubscriptionCommunityManagementModel> {
        
        protected EventSubscriptionCommunityManagementModelValueNodeCollectionValueNodeGenerated() {
        }
    }
}
