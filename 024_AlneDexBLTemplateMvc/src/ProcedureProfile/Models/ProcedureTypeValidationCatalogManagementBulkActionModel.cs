/*
 * Defines the model behind the validation catalog bulk action page. Its value node, collection,
 * collection value node and validator wrappers in the first namespace only forward to abstract
 * bases in the Generated namespace. The model constructor records the initial action and
 * perspective, names the node and builds sixteen child nodes, registering each with AddChildNode.
 * These cover the indexed search result set, the search parameters, display and search flags,
 * paging integers, folder selection, catalog states, custom query rows and columns, the selected
 * catalog identifiers and the sort order. IsDirty combines the base flag with all sixteen
 * children, and the validator's OnValidate returns true for any model.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.FenlalioUtility;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Search.Models;
using Fenlalio.CommonLibrary.MvcBase.Tools;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
#endregion
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models
{
	#region Model declaration
	/// <summary>
	/// Contains the data for page /new-way-portal/BL-Template/procedure-types-validation-catalogs/validation-catalog-management-bulk-action
	/// </summary>
	[Serializable]
	public class ProcedureTypeValidationCatalogManagementBulkActionModel : ProcedureTypeValidationCatalogManagementBulkActionModelGenerated
	{
        #region Custom Code
        /// <summary>
        /// Forwards both nullable arguments unchanged; the defaults for a null action or
        /// perspective come from the property getters, not from this constructor.
        /// </summary>
        public ProcedureTypeValidationCatalogManagementBulkActionModel(ProcedureTypeValidationCatalogManagementBulkActionInitActionEnum? initAction, ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum? initPerspective)
			:base(initAction, initPerspective)
        {
        }
        #endregion
	}
	#endregion
	#region Value node type declaration
	[Serializable]
	public class ProcedureTypeValidationCatalogManagementBulkActionModelValueNode : ProcedureTypeValidationCatalogManagementBulkActionModelValueNodeGenerated
	{
		#region Initialization
		/// <summary>
		/// Creates a node with no model; the second constructor wraps an existing one.
		/// </summary>
		public ProcedureTypeValidationCatalogManagementBulkActionModelValueNode()
		{
		}
		/// <summary>
		/// Passes the model to the MVCModelValueNodeBase constructor as the wrapped value.
		/// </summary>
		public ProcedureTypeValidationCatalogManagementBulkActionModelValueNode(ProcedureTypeValidationCatalogManagementBulkActionModel value) : base(value)
		{
		}
		#endregion
	}
	#endregion
	#region Collection declaration
	[Serializable]
	public class ProcedureTypeValidationCatalogManagementBulkActionModelCollection : ProcedureTypeValidationCatalogManagementBulkActionModelCollectionGenerated
	{
		#region Conversion
		
		#endregion
		#region Custom code
		#endregion
	}
	#endregion
	#region Collection value node declaration
	[Serializable]
	public class ProcedureTypeValidationCatalogManagementBulkActionModelValueNodeCollectionValueNode : ProcedureTypeValidationCatalogManagementBulkActionModelValueNodeCollectionValueNodeGenerated
	{
		#region Custom Code
		#endregion
	}	
	#endregion
	#region Validator
	[Serializable]
	public class ProcedureTypeValidationCatalogManagementBulkActionModelValidator: ProcedureTypeValidationCatalogManagementBulkActionModelValidatorGenerated
	{
	}
	#endregion
}
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated
{
	#region MODELS

	#region Model declaration
	/// <summary>
	/// Relies on MVCInstanceModelBase for NodeId, AddChildNode, Validator and the base IsDirty
	/// flag.
	/// </summary>
	[Serializable]
	public abstract class ProcedureTypeValidationCatalogManagementBulkActionModelGenerated : MVCInstanceModelBase
	{	
		/// <summary>
		/// Stays null until the constructor, the setter or the first read of InitAction fills it.
		/// </summary>
		private ProcedureTypeValidationCatalogManagementBulkActionInitActionEnum? _initAction;
		public ProcedureTypeValidationCatalogManagementBulkActionInitActionEnum InitAction
		{
			get
			{
				// With no action supplied, the first read stores Activate, so this page defaults
				// to Activate where the edit page defaults to Create, and the value sticks once
				// read.
				if (!_initAction.HasValue)
				{
					_initAction = ProcedureTypeValidationCatalogManagementBulkActionInitActionEnum.Activate;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		/// <summary>
		/// The getter never writes to this field, so a null value stays null until the setter is
		/// called.
		/// </summary>
		private ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum? _enumCurrentPerspective = null;

		public ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
				{
					// Returned on each read while no perspective has been set; nothing is stored.
					return ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}		
		
		private List<string> availableScreenCodes;

		#region Nodes
		/// <summary>
		/// Holds the indexed search result set as a collection value node; this class neither runs
		/// the search nor fills the collection.
		/// </summary>
		private ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;

		public virtual ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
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
		/// The search parameters live in their own model node, so their dirty state is tracked
		/// separately and included in IsDirty.
		/// </summary>
		private ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelValueNode _searchCriteria;

		public virtual ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelValueNode SearchCriteria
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
		/// Both flags are BooleanValueNode children; the model never reads or sets their values
		/// itself.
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
		/// The four paging values are independent Int32ValueNode children; this class does not
		/// derive StartIndex or EndIndex from PageNumber or from each other.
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
		/// The single selected folder is a FolderModelValueNode, while ExtraFolders below holds a
		/// collection of the same model type.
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

		/// <summary>
		/// Uses a ValueNodeCollection type rather than the ValueNodeCollectionValueNode types used
		/// for the other lists, as ProcedureTypeValidationCatalogsSelected does too.
		/// </summary>
		private ProcedureProfileCatalogStateValueNodeCollection _procedureProfileCatalogStates;

		public virtual ProcedureProfileCatalogStateValueNodeCollection ProcedureProfileCatalogStates
		{
			get
			{
				return _procedureProfileCatalogStates;
			}
			protected set
			{
				_procedureProfileCatalogStates = value;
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
		/// The rows and columns of the custom query result are held in two separate collections;
		/// nothing in this class ties a row to the column list.
		/// </summary>
		private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;

		public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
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

		private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;

		public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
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
		/// Selected catalogs are stored as Int64 values in a collection rather than as catalog
		/// models.
		/// </summary>
		private Int64ValueNodeCollection _procedureTypeValidationCatalogsSelected;

		public virtual Int64ValueNodeCollection ProcedureTypeValidationCatalogsSelected
		{
			get
			{
				return _procedureTypeValidationCatalogsSelected;
			}
			protected set
			{
				_procedureTypeValidationCatalogsSelected = value;
			}
		}

		/// <summary>
		/// The sort order is kept as a string node, and this class does not interpret its format.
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
		#endregion
		#region Custom initialization

		/// <summary>
		/// Create a new instance of ProcedureTypeValidationCatalogManagementBulkActionModel
		/// </summary>
		/// <param name="initAction">Initialization action</param>
		public ProcedureTypeValidationCatalogManagementBulkActionModelGenerated(ProcedureTypeValidationCatalogManagementBulkActionInitActionEnum? initAction, ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			// Names the node after the concrete model type and makes this instance its owner
			// before any child is attached.
			NodeIdentifier nodeId = new NodeIdentifier();
			nodeId.Name = "ProcedureTypeValidationCatalogManagementBulkActionModel";
			nodeId.Owner = this;
			NodeId = nodeId;
			// Children are created and registered in declaration order, and every backing field
			// read by IsDirty is assigned here; a node added to the class needs both a line here
			// and a term in IsDirty.
			MatchingResult = new ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(MatchingResult);
			SearchCriteria = new ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelValueNode();
			AddChildNode(SearchCriteria);
			DisplayAdvancedParams = new BooleanValueNode();
			AddChildNode(DisplayAdvancedParams);
			SearchExecuted = new BooleanValueNode();
			AddChildNode(SearchExecuted);
			PageNumber = new Int32ValueNode();
			AddChildNode(PageNumber);
			StartIndex = new Int32ValueNode();
			AddChildNode(StartIndex);
			EndIndex = new Int32ValueNode();
			AddChildNode(EndIndex);
			CurrentPagingStyle = new Int32ValueNode();
			AddChildNode(CurrentPagingStyle);
			CustomSearchMode = new BooleanValueNode();
			AddChildNode(CustomSearchMode);
			SelectedFolder = new FolderModelValueNode();
			AddChildNode(SelectedFolder);
			ProcedureProfileCatalogStates = new ProcedureProfileCatalogStateValueNodeCollection();
			AddChildNode(ProcedureProfileCatalogStates);
			ExtraFolders = new FolderModelValueNodeCollectionValueNode();
			AddChildNode(ExtraFolders);
			CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
			AddChildNode(CustomQueryResult);
			CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
			AddChildNode(CustomQueryColumns);
			ProcedureTypeValidationCatalogsSelected = new Int64ValueNodeCollection();
			AddChildNode(ProcedureTypeValidationCatalogsSelected);
			ResultListSortOrder = new StringValueNode();
			AddChildNode(ResultListSortOrder);
			// Attaches the concrete validator, whose OnValidate is inherited from the Generated
			// validator.
			Validator = new ProcedureTypeValidationCatalogManagementBulkActionModelValidator();

		}
		#endregion
		#region IsDirty
		public override bool IsDirty
		{
			get
			{
				// Evaluated left to right, stopping at the first true term. For example, if only
				// PageNumber changed, base.IsDirty and the four nodes before it are checked and
				// the eleven after it are skipped.
				return
					base.IsDirty ||
 						_matchingResult.IsDirty ||
						_searchCriteria.IsDirty ||
						_displayAdvancedParams.IsDirty ||
						_searchExecuted.IsDirty ||
						_pageNumber.IsDirty ||
						_startIndex.IsDirty ||
						_endIndex.IsDirty ||
						_currentPagingStyle.IsDirty ||
						_customSearchMode.IsDirty ||
						_selectedFolder.IsDirty ||
						_procedureProfileCatalogStates.IsDirty ||
						_extraFolders.IsDirty ||
						_customQueryResult.IsDirty ||
						_customQueryColumns.IsDirty ||
						_procedureTypeValidationCatalogsSelected.IsDirty ||
						_resultListSortOrder.IsDirty;
			}
		}
		#endregion
	}	
	#endregion
		#region Value node type declaration
	[Serializable]
	public abstract class ProcedureTypeValidationCatalogManagementBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<ProcedureTypeValidationCatalogManagementBulkActionModel>
	{
		#region Initialization
		/// <summary>
		/// Create a new instance of ProcedureTypeValidationCatalogManagementBulkActionModelValueNode
		/// </summary>
		public ProcedureTypeValidationCatalogManagementBulkActionModelValueNodeGenerated()
		{
		}
		/// <summary>
		/// Create a new instance of ProcedureTypeValidationCatalogManagementBulkActionModelValueNode pointing to an ProcedureTypeValidationCatalogManagementBulkActionModel
		/// </summary>
		/// <param name="value">The value to wrap into the node</param>
		public ProcedureTypeValidationCatalogManagementBulkActionModelValueNodeGenerated(ProcedureTypeValidationCatalogManagementBulkActionModel value) : base(value)
		{}
		#endregion
	}
	#endregion

	#region Collection declaration
	[Serializable]
	public abstract class ProcedureTypeValidationCatalogManagementBulkActionModelCollectionGenerated : NodeBase<ProcedureTypeValidationCatalogManagementBulkActionModel>
	{
		#region Initialization

		/// <summary>
		/// Protected constructor, so only derived types such as
		/// ProcedureTypeValidationCatalogManagementBulkActionModelCollection are created.
		/// </summary>
		protected ProcedureTypeValidationCatalogManagementBulkActionModelCollectionGenerated() { }
		#endregion
	}
	#endregion

	#region Collection value node type declaration
	[Serializable]
	public abstract class ProcedureTypeValidationCatalogManagementBulkActionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProcedureTypeValidationCatalogManagementBulkActionModelValueNode, ProcedureTypeValidationCatalogManagementBulkActionModel>
	{
		#region Initialization

		/// <summary>
		/// The same rule applies to the collection value node: it is built only through its derived
		/// class.
		/// </summary>
		protected ProcedureTypeValidationCatalogManagementBulkActionModelValueNodeCollectionValueNodeGenerated() { }
		#endregion
	}
	#endregion

	#region Validator declaration
	[Serializable]
	public abstract class ProcedureTypeValidationCatalogManagementBulkActionModelValidatorGenerated: NodeValidator<ProcedureTypeValidationCatalogManagementBulkActionModel>
	{
		#region Custom Code

		protected override bool OnValidate(ProcedureTypeValidationCatalogManagementBulkActionModel node)
		{
			// Yields true without inspecting the model, so this override never rejects a bulk
			// action model.
			bool isValid = true;
			return isValid;
		}

		#endregion
	}
	#endregion

	#endregion
}
