/*
 * Defines the abstract bulk-action model as a tree of value nodes. They hold search criteria and
 * matching results, paging values, folder selections, custom query rows and columns, an Int64
 * selection collection and a sort order. The constructor stores the optional init action and
 * perspective, names the node, creates and registers one child per property, then installs the
 * concrete validator. IsDirty is true when the base or any child reports a change. Unlike the edit
 * model, this class has no FillRequiredModelAttributes override, and the trailing abstract classes
 * supply the validator, value node and collection shapes completed in SupportData.Models.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using BusinessLib = Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common.Linq; 
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Security;    
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Workspaces;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;

	[Serializable()]
	public abstract class DocumentsTypeClassManagementBulkActionModelGenerated
		: MVCInstanceModelBase
	{ 
        /// <summary>
        /// Stays null until it is assigned or first read.
        /// </summary>
        private DocumentsTypeClassManagementBulkActionInitActionEnum? _initAction;
		public DocumentsTypeClassManagementBulkActionInitActionEnum InitAction 
        {
            get 
            {
				// A null action is replaced by Delete and stored on first read, so this model
				// defaults to Delete where the edit model defaults to Create; for example,
				// constructing with null and reading InitAction returns Delete and leaves the
				// field set.
				if( _initAction == null ) 
                {
					_initAction = DocumentsTypeClassManagementBulkActionInitActionEnum.Delete;
				}
				return _initAction.Value;
			}
            set 
            {
				_initAction = value;
			}
		}

		List<string> availableScreenCodes = default(List<string>);


private DocumentsTypeClassManagementBulkActionPerspectiveEnum? _enumCurrentPerspective = default(DocumentsTypeClassManagementBulkActionPerspectiveEnum?);

        public DocumentsTypeClassManagementBulkActionPerspectiveEnum CurrentPerspective
        {
            get
            {
                // The default perspective is returned but not stored, so the field stays null and
                // every read yields Default until a value is assigned.
                if (_enumCurrentPerspective == null)
                {                    
                    return DocumentsTypeClassManagementBulkActionPerspectiveEnum.Default;
                    
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

		/// <summary>
		/// Matching rows are held as a collection value node that is registered in the constructor
		/// and included in IsDirty.
		/// </summary>
		private DocumentsTypeClassSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		public virtual DocumentsTypeClassSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
		{
			get
			{
				return _matchingResult;
			}
            protected set
            {
				_matchingResult = value;
			}
		}

		/// <summary>
		/// Search parameters are held in a single model value node, in contrast to the collection
		/// used for the results.
		/// </summary>
		private DocumentsTypeClassSearchQueryParametersModelValueNode _searchCriteria;
		public virtual DocumentsTypeClassSearchQueryParametersModelValueNode SearchCriteria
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
		/// This and the other child properties have protected setters. The constructor fills each
		/// one and IsDirty dereferences the backing fields, so a replacement must not be null.
		/// </summary>
		private BooleanValueNode _displayAdvancedParams;
		public virtual BooleanValueNode DisplayAdvancedParams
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

		private BooleanValueNode _searchExecuted;
		public virtual BooleanValueNode SearchExecuted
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
		/// PageNumber, StartIndex and EndIndex are independent Int32 nodes; nothing in this class
		/// derives one from the others or checks them against each other.
		/// </summary>
		private Int32ValueNode _pageNumber;
		public virtual Int32ValueNode PageNumber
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

		private Int32ValueNode _startIndex;
		public virtual Int32ValueNode StartIndex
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

		private Int32ValueNode _endIndex;
		public virtual Int32ValueNode EndIndex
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

		/// <summary>
		/// Paging style is kept as an Int32 node rather than an enum, so its values are not
		/// constrained here.
		/// </summary>
		private Int32ValueNode _currentPagingStyle;
		public virtual Int32ValueNode CurrentPagingStyle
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

		/// <summary>
		/// Nothing in this class reads this flag or links it to CustomQueryResult and
		/// CustomQueryColumns; it is only created, registered and dirty-checked.
		/// </summary>
		private BooleanValueNode _customSearchMode;
		public virtual BooleanValueNode CustomSearchMode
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
		/// A single folder node, alongside ExtraFolders, which holds a collection of folder value
		/// nodes.
		/// </summary>
		private FolderModelValueNode _selectedFolder;
		public virtual FolderModelValueNode SelectedFolder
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

		private FolderModelValueNodeCollectionValueNode _extraFolders;
		public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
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
		/// The custom query rows here and the columns below use fully qualified Querybuilder types
		/// because that namespace is not imported above.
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
		/// Unlike the model-wrapping collections above, this holds plain Int64 values.
		/// </summary>
		private Int64ValueNodeCollection _documentsTypeClasssSelected;
		public virtual Int64ValueNodeCollection DocumentsTypeClasssSelected
		{
			get
			{
				return _documentsTypeClasssSelected;
			}
            protected set
            {
				_documentsTypeClasssSelected = value;
			}
		}

		/// <summary>
		/// Sort order is a free string node, and this class enforces no format on it.
		/// </summary>
		private StringValueNode _resultListSortOrder;
		public virtual StringValueNode ResultListSortOrder
		{
			get
			{
				return _resultListSortOrder;
			}
            protected set
            {
				_resultListSortOrder = value;
			}
		}

		/// <summary>
		/// Short-circuit OR over the base and all fifteen children; for example, if only
		/// SearchCriteria is dirty, the base and MatchingResult are checked first, and true is
		/// returned without reading the rest.
		/// </summary>
		public override bool IsDirty {
			get 
            {
                return 
					base.IsDirty || 
					this._matchingResult.IsDirty || 
					this._searchCriteria.IsDirty || 
					this._displayAdvancedParams.IsDirty || 
					this._searchExecuted.IsDirty || 
					this._pageNumber.IsDirty || 
					this._startIndex.IsDirty || 
					this._endIndex.IsDirty || 
					this._currentPagingStyle.IsDirty || 
					this._customSearchMode.IsDirty || 
					this._selectedFolder.IsDirty || 
					this._extraFolders.IsDirty || 
					this._customQueryResult.IsDirty || 
					this._customQueryColumns.IsDirty || 
					this._documentsTypeClasssSelected.IsDirty || 
					this._resultListSortOrder.IsDirty 
				;
			}
		}

		/// <summary>
		/// Arguments are stored as given, so a null action or perspective only becomes Delete or
		/// Default when the property is read.
		/// </summary>
		public DocumentsTypeClassManagementBulkActionModelGenerated
		( Nullable<DocumentsTypeClassManagementBulkActionInitActionEnum> initAction,  Nullable<DocumentsTypeClassManagementBulkActionPerspectiveEnum> initPerspective)   
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			
            // Names this node and makes this model its owner.
            this.NodeId = new NodeIdentifier() { Name = "DocumentsTypeClassManagementBulkActionModel", Owner = this };

            // Every child is created and then registered immediately, which keeps IsDirty's reads
            // non-null; a new property needs both steps plus a term in IsDirty.
            this.MatchingResult = new DocumentsTypeClassSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(this.MatchingResult);

            this.SearchCriteria = new DocumentsTypeClassSearchQueryParametersModelValueNode();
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

            this.SelectedFolder = new FolderModelValueNode();
            this.AddChildNode(this.SelectedFolder);

            this.ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ExtraFolders);

            this.CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryResult);

            this.CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(this.CustomQueryColumns);

            this.DocumentsTypeClasssSelected = new Int64ValueNodeCollection();
            this.AddChildNode(this.DocumentsTypeClasssSelected);

            this.ResultListSortOrder = new StringValueNode();
            this.AddChildNode(this.ResultListSortOrder);

            // Installs the concrete validator, whose checks come from the OnValidate below.
            this.Validator = new DocumentsTypeClassManagementBulkActionModelValidator();

		}





 }

	[Serializable()]
	public abstract class DocumentsTypeClassManagementBulkActionModelValidatorGenerated 
		: NodeValidator<DocumentsTypeClassManagementBulkActionModel> 
	{ 

		/// <summary>
		/// Always returns true, so the bulk-action model passes validation unless a subclass
		/// overrides this.
		/// </summary>
		protected override bool OnValidate(DocumentsTypeClassManagementBulkActionModel node)
		{
			var result = true;
			return result;
		}
    }

	/// <summary>
	/// Wraps one bulk-action model as a value node; the second constructor hands an existing model
	/// to the base.
	/// </summary>
	[Serializable()]
	public abstract class DocumentsTypeClassManagementBulkActionModelValueNodeGenerated 
		: MVCModelValueNodeBase<DocumentsTypeClassManagementBulkActionModel>
	{ 

		public DocumentsTypeClassManagementBulkActionModelValueNodeGenerated() {}

		public DocumentsTypeClassManagementBulkActionModelValueNodeGenerated(DocumentsTypeClassManagementBulkActionModel value) : base(value) {}

 }

	/// <summary>
	/// NodeBase-derived collection over bulk-action models, with no extra members.
	/// </summary>
	[Serializable()]
	public abstract class DocumentsTypeClassManagementBulkActionModelCollectionGenerated 
		: NodeBase<DocumentsTypeClassManagementBulkActionModel>
	{ 
    }

	/// <summary>
	/// Collection value node that pairs DocumentsTypeClassManagementBulkActionModelValueNode
	/// elements with the model type they hold.
	/// </summary>
	[Serializable()]
	public abstract class DocumentsTypeClassManagementBulkActionModelValueNodeCollectionValueNodeGenerated 
		: MVCModelValueNodeCollectionBase<DocumentsTypeClassManagementBulkActionModelValueNode, DocumentsTypeClassManagementBulkActionModel>
	{ 

    }


}
