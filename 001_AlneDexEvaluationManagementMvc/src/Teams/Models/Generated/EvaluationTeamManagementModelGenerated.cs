/*
 * Builds the state tree for an evaluation team search: a root model node that owns one child value
 * node per piece of search state, covering criteria, matching results, paging, folders and custom
 * query output. The constructor stores the optional init action and perspective, names the node,
 * creates each child and attaches it with AddChildNode, then installs the validator. When nothing
 * was given, readers get Index for the init action and Default for the perspective. IsDirty
 * reports a change when the base or any child does. The value-node and collection bases let this
 * model sit inside other trees and lists.
 */
using System;
using System.Collections.Generic;
using AlneDex.EvaluationManagement.Mvc.Teams.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using MK_BU = AlneDex.Mvc.Marketplace.TenderingSupport.Models;
namespace AlneDex.EvaluationManagement.Mvc.Teams.Models.Generated
{
    /// <summary>
    /// Abstract root of the team search tree; because it is [Serializable], every field type it
    /// holds, child nodes included, must be serializable for the model to serialize.
    /// </summary>
    [Serializable]
    public abstract class EvaluationTeamManagementModelGenerated :
        MVCInstanceModelBase
    {
        // Backing fields
        private EvaluationTeamManagementInitActionEnum? _initAction = null;

        private List<String> availableScreenCodes;
        
        /// <summary>
        /// Rows of the matching result set. This field and the other child fields below are filled
        /// in the constructor, and IsDirty reads them without null checks, so none may be set back
        /// to null.
        /// </summary>
        private MK_BU.EvaluationTeamSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult = null;

        private MK_BU.EvaluationTeamSearchQueryParametersModelValueNode _searchCriteria = null;

        /// <summary>
        /// Each flag and counter of the search page is held as a value node so that IsDirty can see
        /// changes to it: advanced-parameter display, whether a search ran, page number, start and
        /// end index, paging style and custom mode.
        /// </summary>
        private BooleanValueNode _displayAdvancedParams = null;
        private BooleanValueNode _searchExecuted = null;
        private Int32ValueNode _pageNumber = null;
        private Int32ValueNode _startIndex = null;
        private Int32ValueNode _endIndex = null;
        private Int32ValueNode _currentPagingStyle = null;
        private BooleanValueNode _customSearchMode = null;
        /// <summary>
        /// Folder selection state: the chosen folder plus a collection of further folders.
        /// </summary>
        private FolderModelValueNode _selectedFolder = null;
        private FolderModelValueNodeCollectionValueNode _extraFolders = null;
        
        /// <summary>
        /// Rows and columns of a custom query result, kept as separate collections.
        /// </summary>
        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult = null;

        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns = null;



        #region private backing value for enumCurrentPerspective property
        /// <summary>
        /// Null means no perspective was given; CurrentPerspective then reports Default without
        /// storing it.
        /// </summary>
        private EvaluationTeamManagementPerspectiveEnum? _enumCurrentPerspective = null;
        #endregion

        # region Constructor
        /// <summary>
        /// Either argument may be null, because the properties supply defaults later. The steps run
        /// in a fixed order: store the arguments, set the node identity, create and attach the
        /// thirteen children, then install the validator.
        /// </summary>
        public EvaluationTeamManagementModelGenerated(
            EvaluationTeamManagementInitActionEnum? initAction,
            EvaluationTeamManagementPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The identifier names this node and points back to it as owner; it is assigned before
            // any child is attached.
            NodeIdentifier _tmpId = new NodeIdentifier();
            _tmpId.Name = "EvaluationTeamManagementModel";
            _tmpId.Owner = this;
            this.NodeId = _tmpId;

            // Each child is first stored through its property, and then that same instance is
            // handed to AddChildNode, so the property and the tree share one node. Dropping an
            // AddChildNode call would leave that child unattached while IsDirty still reads it.
            this.MatchingResult
                = new MK_BU.EvaluationTeamSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.MatchingResult);
            this.SearchCriteria
                = new MK_BU.EvaluationTeamSearchQueryParametersModelValueNode();
            this.AddChildNode(this.SearchCriteria);
            this.DisplayAdvancedParams = new BooleanValueNode();
            this.AddChildNode(this.DisplayAdvancedParams);
            this.SearchExecuted = new BooleanValueNode();
            this.AddChildNode(this.SearchExecuted);
            this.PageNumber = new Int32ValueNode();
            this.AddChildNode(this.PageNumber);
            this.StartIndex = new Int32ValueNode();
            this.AddChildNode(this.StartIndex);
            this.EndIndex = new Int32ValueNode();
            this.AddChildNode(this.EndIndex);
            this.CurrentPagingStyle = new Int32ValueNode();
            this.AddChildNode(this.CurrentPagingStyle);
            this.CustomSearchMode = new BooleanValueNode();
            this.AddChildNode(this.CustomSearchMode);
            this.SelectedFolder
                = new FolderModelValueNode();
            this.AddChildNode(this.SelectedFolder);
            this.ExtraFolders
                = new FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ExtraFolders);
            this.CustomQueryResult
                = new QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryResult);
            this.CustomQueryColumns
                = new QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryColumns);

            // The concrete validator subclasses the generated one, whose OnValidate returns true.
            this.Validator = new EvaluationTeamManagementModelValidator();
        }
        #endregion

        #region Properties
        /// <summary>
        /// The first read with no stored value writes Index into the backing field, so later reads
        /// return that stored value. For example, a model constructed with null reads Index here,
        /// and _initAction.HasValue is true afterwards.
        /// </summary>
        public EvaluationTeamManagementInitActionEnum InitAction
        {
            get
            {
                if(!_initAction.HasValue)
                    _initAction = EvaluationTeamManagementInitActionEnum.Index;
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Unlike InitAction, a missing value is not stored: null yields Default on every read
        /// until the setter runs.
        /// </summary>
        public EvaluationTeamManagementPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (_enumCurrentPerspective.HasValue)
                    return _enumCurrentPerspective.Value;
                else
                    return EvaluationTeamManagementPerspectiveEnum.Default;
            }

            set { _enumCurrentPerspective = value; }
        }
        #endregion


        #region Public model properties

        /// <summary>
        /// Each child property is virtual with a protected setter, so subclasses may override or
        /// replace it. The setter only assigns the field, so a replacement node is not passed to
        /// AddChildNode here.
        /// </summary>
        public virtual
            MK_BU.EvaluationTeamSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get { return _matchingResult; }
            protected set { _matchingResult = value; }
        }
        public virtual MK_BU.EvaluationTeamSearchQueryParametersModelValueNode SearchCriteria
        {
            get { return _searchCriteria; }
            protected set { _searchCriteria = value; }
        }
        public virtual BooleanValueNode DisplayAdvancedParams
        {
            get { return _displayAdvancedParams; }
            protected set { _displayAdvancedParams = value; }
        }
        public virtual BooleanValueNode SearchExecuted
        {
            get { return _searchExecuted; }
            protected set { _searchExecuted = value; }
        }
        public virtual Int32ValueNode PageNumber
        {
            get { return _pageNumber; }
            protected set { _pageNumber = value; }
        }
        public virtual Int32ValueNode StartIndex
        {
            get { return _startIndex; }
            protected set { _startIndex = value; }
        }
        public virtual Int32ValueNode EndIndex
        {
            get { return _endIndex; }
            protected set { _endIndex = value; }
        }
        public virtual Int32ValueNode CurrentPagingStyle
        {
            get { return _currentPagingStyle; }
            protected set { _currentPagingStyle = value; }
        }
        public virtual BooleanValueNode CustomSearchMode
        {
            get { return _customSearchMode; }
            protected set { _customSearchMode = value; }
        }
        public virtual FolderModelValueNode SelectedFolder
        {
            get { return _selectedFolder; }
            protected set { _selectedFolder = value; }
        }
        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
        {
            get { return _extraFolders; }
            protected set { _extraFolders = value; }
        }
        public virtual
            QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
        {
            get { return _customQueryResult; }
            protected set { _customQueryResult = value; }
        }
        public virtual
            QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
        {
            get { return _customQueryColumns; }
            protected set { _customQueryColumns = value; }
        }
        #endregion


        /// <summary>
        /// The model counts as dirty if the base reports it or any of the thirteen children does;
        /// the || chain stops at the first dirty node it finds.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return 
                    base.IsDirty
                    || this._matchingResult.IsDirty 
                    || this._searchCriteria.IsDirty 
                    || this._displayAdvancedParams.IsDirty 
                    || this._searchExecuted.IsDirty 
                    || this._pageNumber.IsDirty 
                    || this._startIndex.IsDirty 
                    || this._endIndex.IsDirty 
                    || this._currentPagingStyle.IsDirty 
                    || this._customSearchMode.IsDirty 
                    || this._selectedFolder.IsDirty 
                    || this._extraFolders.IsDirty 
                    || this._customQueryResult.IsDirty 
                    || this._customQueryColumns.IsDirty 
                    ;
            }
        }
    }

    /// <summary>
    /// Generated validator base for the team search model.
    /// </summary>
    [Serializable]
    public abstract class EvaluationTeamManagementModelValidatorGenerated : NodeValidator<EvaluationTeamManagementModel>
    {
        /// <summary>
        /// Returns true for every node, so this base adds no validation rule of its own.
        /// </summary>
        protected override bool OnValidate(EvaluationTeamManagementModel node)
        {
            return true;
        }
    }

    /// <summary>
    /// Base for a value node that wraps one model; both constructors defer entirely to the library
    /// base, with or without an initial model.
    /// </summary>
    [Serializable]
    public abstract class EvaluationTeamManagementModelValueNodeGenerated : MVCModelValueNodeBase<EvaluationTeamManagementModel>
    {
        public EvaluationTeamManagementModelValueNodeGenerated()
            : base()
        { }
        public EvaluationTeamManagementModelValueNodeGenerated(EvaluationTeamManagementModel value)
            : base(value)
        { }
    }

    /// <summary>
    /// Base for a plain collection of models, built on the library NodeBase with no members of its
    /// own.
    /// </summary>
    [Serializable]
    public abstract class EvaluationTeamManagementModelCollectionGenerated : 
        NodeBase<EvaluationTeamManagementModel>
    {
    }

    /// <summary>
    /// Base for a collection value node whose items are this model's wrapping value nodes.
    /// </summary>
    [Serializable]
    public abstract class EvaluationTeamManagementModelValueNodeCollectionValueNodeGenerated : 
        MVCModelValueNodeCollectionBase<EvaluationTeamManagementModelValueNode, EvaluationTeamManagementModel>
    {
    }
}
