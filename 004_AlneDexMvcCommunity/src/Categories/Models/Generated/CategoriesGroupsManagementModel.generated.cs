/*
 * Holds the state of the categories-groups management screen as a tree of child nodes: an optional
 * start action and perspective, search criteria, a collection of result-set models, several
 * Boolean and Int32 nodes, a selected folder with extra folders, and custom query rows and
 * columns. The constructor stores the two optional start values, gives the node its identifier,
 * creates every child and adds each one to the node, then attaches a validator. The IsDirty getter
 * reads every one of those children, so each must exist. The remaining classes only bind the model
 * to the library's validator, value-node and collection base types.
 */
namespace AlneDex.Mvc.Community.Categories.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.Configuration.Infrastructure;
	using System;
	using System.Web;
	using System.Collections.Generic;
	using System.Security.Cryptography;
	using Fenlalio.CommonLibrary.Common.Helper;
	using Fenlalio.CommonLibrary.Common.Log;
	using AlneDex.Mvc.Community.Categories.Models;
	using Fenlalio.CommonLibrary.MvcLib.Models.Interfaces;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
	using Fenlalio.Translator.Mvc.Translator.Models;
	using Fenlalio.Receiver.Mvc.ValueNodes;
	
	
    [Serializable]
    public abstract partial class CategoriesGroupsManagementModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {    
        /// <summary>
        /// Null until assigned. The constructor copies the caller's optional start action here, and
        /// the InitAction getter fills it in on first read if it is still empty.
        /// </summary>
        private CategoriesGroupsManagementInitActionEnum? _initAction;
        private System.Collections.Generic.List<string> availableScreenCodes;
		#region prop's definition
		/// <summary>
		/// If no action was supplied, the first read stores Index in the field and returns it. A
		/// null passed to the constructor therefore behaves as Index, and later reads return the
		/// stored value.
		/// </summary>
		public CategoriesGroupsManagementInitActionEnum InitAction
		{
            get
           {
                if (!_initAction.HasValue)
                    _initAction = CategoriesGroupsManagementInitActionEnum.Index;

                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
        /// <summary>
        /// Unlike _initAction, this field is never filled in by its getter. A null stays null, and
        /// the property reports Default on every read.
        /// </summary>
        private CategoriesGroupsManagementPerspectiveEnum? _enumCurrentPerspective = default(CategoriesGroupsManagementPerspectiveEnum?);
		public CategoriesGroupsManagementPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                    return CategoriesGroupsManagementPerspectiveEnum.Default;
                else
                    return _enumCurrentPerspective.Value;
            }
            set { _enumCurrentPerspective = value; }
        }
		
		        /// <summary>
		        /// The constructor assigns each of the thirteen child fields below. The setters are
		        /// protected, so only this class and its subclasses can swap a child out.
		        /// </summary>
		        private AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		
		/// <summary>
		/// Collection of value nodes, each holding a CategoriesGroupsSearchQueryResultSetModel with
		/// its own Id, Name and State children.
		/// </summary>
		public virtual AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
		{
			get
			{
				return _matchingResult;
			}
           // A replacement assigned here is not passed to AddChildNode. Only the constructor pairs
           // each assignment with adding the child.
           protected set
			{
				_matchingResult = value;
			}
		}
		
		        /// <summary>
		        /// Holds a CategoriesGroupsSearchQueryParametersModel, whose own children are Name,
		        /// State, StartIdx, EndIdx and OrderParam.
		        /// </summary>
		        private AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsSearchQueryParametersModelValueNode _searchCriteria;
		
		public virtual AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsSearchQueryParametersModelValueNode SearchCriteria
		{
			get
			{
				return _searchCriteria;
			}
           protected set
			{
				_searchCriteria = value;
			}
		}
		
		        /// <summary>
		        /// DisplayAdvancedParams, SearchExecuted and CustomSearchMode are Boolean value
		        /// nodes, each created new by the constructor.
		        /// </summary>
		        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayAdvancedParams;
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisplayAdvancedParams
		{
			get
			{
				return _displayAdvancedParams;
			}
           protected set
			{
				_displayAdvancedParams = value;
			}
		}
		
		        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _searchExecuted;
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode SearchExecuted
		{
			get
			{
				return _searchExecuted;
			}
           protected set
			{
				_searchExecuted = value;
			}
		}
		
		        /// <summary>
		        /// PageNumber, StartIndex, EndIndex and CurrentPagingStyle are Int32 nodes, while
		        /// the parameters model's StartIdx and EndIdx are Int64 nodes. Copying a value from
		        /// those into these needs a narrowing conversion, which can exceed the Int32 range.
		        /// </summary>
		        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber;
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode PageNumber
		{
			get
			{
				return _pageNumber;
			}
           protected set
			{
				_pageNumber = value;
			}
		}
		
		        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode StartIndex
		{
			get
			{
				return _startIndex;
			}
           protected set
			{
				_startIndex = value;
			}
		}
		
		        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode EndIndex
		{
			get
			{
				return _endIndex;
			}
           protected set
			{
				_endIndex = value;
			}
		}
		
		        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _currentPagingStyle;
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode CurrentPagingStyle
		{
			get
			{
				return _currentPagingStyle;
			}
           protected set
			{
				_currentPagingStyle = value;
			}
		}
		
		        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _customSearchMode;
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode CustomSearchMode
		{
			get
			{
				return _customSearchMode;
			}
           protected set
			{
				_customSearchMode = value;
			}
		}
		
		        /// <summary>
		        /// SelectedFolder holds a single folder model, while ExtraFolders holds a
		        /// collection of folder value nodes.
		        /// </summary>
		        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
		
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder
		{
			get
			{
				return _selectedFolder;
			}
           protected set
			{
				_selectedFolder = value;
			}
		}
		
		        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;
		
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders
		{
			get
			{
				return _extraFolders;
			}
           protected set
			{
				_extraFolders = value;
			}
		}
		
		        /// <summary>
		        /// CustomQueryResult and CustomQueryColumns are separate collections of
		        /// query-builder row models and column models.
		        /// </summary>
		        private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		
		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
		{
			get
			{
				return _customQueryResult;
			}
           protected set
			{
				_customQueryResult = value;
			}
		}
		
		        private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
		
		public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
		{
			get
			{
				return _customQueryColumns;
			}
           protected set
			{
				_customQueryColumns = value;
			}
		}

	/// <summary>
	/// True when the base reports changes or any of the thirteen children does, and the || chain
	/// stops at the first dirty one. Every child field is dereferenced, so each must be non-null;
	/// the constructor assigns all of them before this can be read.
	/// </summary>
	public override bool IsDirty
		{
			get
			{
				return base.IsDirty || this
					._matchingResult.IsDirty|| this
					._searchCriteria.IsDirty|| this
					._displayAdvancedParams.IsDirty|| this
					._searchExecuted.IsDirty|| this
					._pageNumber.IsDirty|| this
					._startIndex.IsDirty|| this
					._endIndex.IsDirty|| this
					._currentPagingStyle.IsDirty|| this
					._customSearchMode.IsDirty|| this
					._selectedFolder.IsDirty|| this
					._extraFolders.IsDirty|| this
					._customQueryResult.IsDirty|| this
					._customQueryColumns.IsDirty;
			}
		}
		#endregion

        /// <summary>
        /// Either argument may be null: a null action later reads as Index, and a null perspective
        /// reads as Default.
        /// </summary>
        public CategoriesGroupsManagementModelGenerated(System.Nullable<CategoriesGroupsManagementInitActionEnum> initAction, System.Nullable<CategoriesGroupsManagementPerspectiveEnum> initPerspective)
		{
            this._initAction = initAction;
 this._enumCurrentPerspective = initPerspective;
 // The identifier gets the fixed name "CategoriesGroupsManagementModel" and points back to this
 // instance as its owner.
 this.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeIdentifier() { Name = "CategoriesGroupsManagementModel", Owner = this };

			// Each child is first assigned to its property and then passed to AddChildNode, in
			// declaration order. The IsDirty getter relies on every one of these assignments.
			this.MatchingResult = new AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(this.MatchingResult);

			this.SearchCriteria = new AlneDex.Mvc.Community.Categories.Models.CategoriesGroupsSearchQueryParametersModelValueNode();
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

			this.SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
			this.AddChildNode(this.SelectedFolder);

			this.ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
			this.AddChildNode(this.ExtraFolders);

			this.CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
			this.AddChildNode(this.CustomQueryResult);

			this.CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
			this.AddChildNode(this.CustomQueryColumns);

			// The validator is attached last, after all thirteen children exist.
			Validator = new CategoriesGroupsManagementModelValidator();
		}
	}

	#region Node's Validator
	[Serializable]
	public abstract partial class CategoriesGroupsManagementModelValidatorGenerated : NodeValidator<CategoriesGroupsManagementModel>
	{
		/// <summary>
		/// Performs no checks and returns true for any node, so this level adds no validation
		/// failures.
		/// </summary>
		protected  override bool OnValidate(CategoriesGroupsManagementModel node)
		{
			Boolean retVal = true;
			return retVal;
		}
	}
	#endregion

	#region Node's 
	[Serializable]
	public abstract partial class CategoriesGroupsManagementModelValueNodeGenerated :
		Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<CategoriesGroupsManagementModel>
	{
		/// <summary>
		/// Creates a value node that wraps no model.
		/// </summary>
		public CategoriesGroupsManagementModelValueNodeGenerated() :
			base() { }

		/// <summary>
		/// Creates a value node wrapping the given management model.
		/// </summary>
		public CategoriesGroupsManagementModelValueNodeGenerated(CategoriesGroupsManagementModel value) :
			base(value) { }
	}
	#endregion

	#region Node's 
	[Serializable]
	public abstract partial class CategoriesGroupsManagementModelCollectionGenerated :
		Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CategoriesGroupsManagementModel>
	{

	}
	#endregion

	#region Node's 
	[Serializable]
	public abstract partial class CategoriesGroupsManagementModelValueNodeCollectionValueNodeGenerated :
		Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<CategoriesGroupsManagementModelValueNode, CategoriesGroupsManagementModel>
	{
	}
	#endregion
}
