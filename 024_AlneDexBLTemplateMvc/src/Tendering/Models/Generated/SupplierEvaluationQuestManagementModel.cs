/*
 * Holds search-screen state as a tree of value nodes: search criteria, the matching result set,
 * paging values, custom query rows and columns, and a selected folder plus extra folders. The
 * abstract base creates and registers every child node in its constructor and attaches a
 * validator. It reports the model dirty when the base node or any child is dirty. A missing init
 * action resolves to Index and a missing perspective to Default. The concrete model, value node,
 * collection and validator classes at the end add nothing beyond constructors that call their
 * bases.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MetaModels;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// Every child node is created and registered before a subclass constructor body runs, so all
    /// properties are non-null from then on unless a subclass replaces one through a protected
    /// setter.
    /// </summary>
    [Serializable]
    public abstract class SupplierEvaluationQuestManagementModelGenerated : MVCInstanceModelBase
    {
    
    private AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
    private AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationQuestIndexedSearchQueryParametersModelValueNode _searchCriteria;
    /// <summary>
    /// A null _initAction means no action was given; the InitAction getter replaces it with Index
    /// on first read.
    /// </summary>
    private BooleanValueNode _displayAdvancedParams;	private SupplierEvaluationQuestManagementInitActionEnum? _initAction;
			/// <summary>
			/// Stays null unless set; CurrentPerspective maps null to Default on each read without
			/// storing it.
			/// </summary>
			private System.Nullable<SupplierEvaluationQuestManagementPerspectiveEnum> _enumCurrentPerspective = null;
		private List<string> availableScreenCodes;
		/// <summary>
		/// These paging and custom-search nodes are, like the ones above, created in the
		/// constructor and checked by IsDirty.
		/// </summary>
		private BooleanValueNode _searchExecuted;	private Int32ValueNode _pageNumber;	private Int32ValueNode _startIndex;	private Int32ValueNode _endIndex;	private Int32ValueNode _currentPagingStyle;	private BooleanValueNode _customSearchMode;	private FolderModelValueNode _selectedFolder;	private FolderModelValueNodeCollectionValueNode _extraFolders;	private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;	private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
		/// <summary>
		/// Reading this property can change state, because the first read with no stored action
		/// writes Index into the field.
		/// </summary>
		public SupplierEvaluationQuestManagementInitActionEnum InitAction
        {
            get
            {
                // For example, a model built with initAction null returns Index here and keeps
                // Index afterwards; one built with a value returns that value unchanged.
                if (!_initAction.HasValue)
	            {
                    _initAction = SupplierEvaluationQuestManagementInitActionEnum.Index;		            
	            }
	            return (SupplierEvaluationQuestManagementInitActionEnum)_initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
		public SupplierEvaluationQuestManagementPerspectiveEnum CurrentPerspective
		{
			get
			{
                // Unlike InitAction, null is not written back, so every read returns Default until
                // the setter or a non-null constructor argument supplies a value.
                if (!_enumCurrentPerspective.HasValue) 
                { 
                    return SupplierEvaluationQuestManagementPerspectiveEnum.Default; 
                }
				return (SupplierEvaluationQuestManagementPerspectiveEnum)_enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = (SupplierEvaluationQuestManagementPerspectiveEnum)value;
			}
		}public virtual AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            // Only subclasses can swap a child node. IsDirty reads the backing fields, so it sees
            // a node assigned through the setter but not one that only an overriding getter
            // returns.
            get { return _matchingResult; }
            protected set { _matchingResult = value; }
        }
        public virtual AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationQuestIndexedSearchQueryParametersModelValueNode SearchCriteria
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
        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
        {
            get { return _customQueryResult; }
            protected set { _customQueryResult = value; }
        }
        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
        {
            get { return _customQueryColumns; }
            protected set { _customQueryColumns = value; }
        }
        /// <summary>
        /// True when the base node or any of the thirteen children is dirty. The || chain stops at
        /// the first dirty one: if only PageNumber is dirty, the checks after _pageNumber are
        /// skipped and the result is true. Every field must be non-null here.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
				return
				
				base.IsDirty  
				||
                _matchingResult.IsDirty 
                ||
                _searchCriteria.IsDirty 
                ||
                _displayAdvancedParams.IsDirty 
				||
				_searchExecuted.IsDirty 
				||
				_pageNumber.IsDirty 
				||
				_startIndex.IsDirty 
				||
				_endIndex.IsDirty 
				||
				_currentPagingStyle.IsDirty 
				||
				_customSearchMode.IsDirty 
				||
				_selectedFolder.IsDirty 
				||
				_extraFolders.IsDirty 
				||
				_customQueryResult.IsDirty 
				||
				_customQueryColumns.IsDirty;
            }
        }
        /// <summary>
        /// Both arguments may be null; the InitAction and CurrentPerspective getters then supply
        /// Index and Default.
        /// </summary>
        public SupplierEvaluationQuestManagementModelGenerated(SupplierEvaluationQuestManagementInitActionEnum? initAction, SupplierEvaluationQuestManagementPerspectiveEnum? initPerspective) : base()
        {
	    	_initAction = initAction;
			_enumCurrentPerspective = (SupplierEvaluationQuestManagementPerspectiveEnum?)initPerspective;
            // The identifier gets a fixed name and an Owner pointing back at this instance before
            // any child is added.
            NodeIdentifier nodeId = new NodeIdentifier();
            nodeId.Name = "SupplierEvaluationQuestManagementModel";
            nodeId.Owner = this;
            this.NodeId = nodeId;
// Each child is stored through its protected setter and read back through the getter for
// AddChildNode. The thirteen are registered in the same order that IsDirty checks them.
MatchingResult = new AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(MatchingResult);
SearchCriteria = new AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationQuestIndexedSearchQueryParametersModelValueNode();
            this.AddChildNode(SearchCriteria);
DisplayAdvancedParams = new BooleanValueNode();
            this.AddChildNode(DisplayAdvancedParams);
SearchExecuted = new BooleanValueNode();
            this.AddChildNode(SearchExecuted);
PageNumber = new Int32ValueNode();
            this.AddChildNode(PageNumber);
StartIndex = new Int32ValueNode();
            this.AddChildNode(StartIndex);
EndIndex = new Int32ValueNode();
            this.AddChildNode(EndIndex);
CurrentPagingStyle = new Int32ValueNode();
            this.AddChildNode(CurrentPagingStyle);
CustomSearchMode = new BooleanValueNode();
            this.AddChildNode(CustomSearchMode);
SelectedFolder = new FolderModelValueNode();
            this.AddChildNode(SelectedFolder);
ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(ExtraFolders);
CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryResult);
CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryColumns);
            // The validator is attached last; its OnValidate returns true for any node, so this
            // check never reports a failure.
            Validator = new SupplierEvaluationQuestManagementModelValidator();
        }
			
    }
    
    [Serializable]
    public abstract class SupplierEvaluationQuestManagementModelValidatorGenerated : NodeValidator<SupplierEvaluationQuestManagementModel>
    {
        /// <summary>
        /// result starts true and is never changed, so every node passes.
        /// </summary>
        protected override bool OnValidate(SupplierEvaluationQuestManagementModel node)
        {
			bool result = true;
			return result;
        }}
    /// <summary>
    /// Wraps a model instance as a value node; one constructor builds an empty node, the other
    /// hands the given model to the base as its value.
    /// </summary>
    [Serializable]
    public abstract class SupplierEvaluationQuestManagementModelValueNodeGenerated : MVCModelValueNodeBase<SupplierEvaluationQuestManagementModel>
    {
        
        public SupplierEvaluationQuestManagementModelValueNodeGenerated() : base()
        {
        }
        
        public SupplierEvaluationQuestManagementModelValueNodeGenerated(SupplierEvaluationQuestManagementModel value) : base(value)
        {
        }
        
    }
    /// <summary>
    /// Adds no members; all behaviour comes from NodeBase over this model type.
    /// </summary>
    [Serializable]
    public abstract class SupplierEvaluationQuestManagementModelCollectionGenerated : NodeBase<SupplierEvaluationQuestManagementModel>
    {
    }
    /// <summary>
    /// The two type arguments pair the value node type with the model type it wraps.
    /// </summary>
    [Serializable]
    public abstract class SupplierEvaluationQuestManagementModelValueNodeCollectionValueNodeGenerated : 
        MVCModelValueNodeCollectionBase
            <SupplierEvaluationQuestManagementModelValueNode,SupplierEvaluationQuestManagementModel>
    {
    }
}
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Passes both nullable arguments through unchanged, so null values are still resolved later by
    /// the base getters.
    /// </summary>
    [Serializable]
    public class SupplierEvaluationQuestManagementModel : Generated.SupplierEvaluationQuestManagementModelGenerated
    {
        public SupplierEvaluationQuestManagementModel(SupplierEvaluationQuestManagementInitActionEnum? initAction, SupplierEvaluationQuestManagementPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }
    
    [Serializable]
    public class SupplierEvaluationQuestManagementModelValueNode : Generated.SupplierEvaluationQuestManagementModelValueNodeGenerated
    {
        public SupplierEvaluationQuestManagementModelValueNode() : base()
        {
        }
        
        public SupplierEvaluationQuestManagementModelValueNode(SupplierEvaluationQuestManagementModel value) : base(value)
        {
        }
        
    }
    
    [Serializable]
    public class SupplierEvaluationQuestManagementModelCollection : Generated.SupplierEvaluationQuestManagementModelCollectionGenerated
    { 
        public SupplierEvaluationQuestManagementModelCollection() : base()
        { 
        }
    }
    
    [Serializable]
    public class SupplierEvaluationQuestManagementModelValueNodeCollectionValueNode : Generated.SupplierEvaluationQuestManagementModelValueNodeCollectionValueNodeGenerated
    { 
        public SupplierEvaluationQuestManagementModelValueNodeCollectionValueNode() : base()
        { 
        }
    }
    
    /// <summary>
    /// Created by the model constructor; adds nothing to its base, whose check accepts every node.
    /// </summary>
    [Serializable]
    public class SupplierEvaluationQuestManagementModelValidator : Generated.SupplierEvaluationQuestManagementModelValidatorGenerated
    {
        public SupplierEvaluationQuestManagementModelValidator()
        {
        }
    }
	
}
