#pragma warning disable 1591, 1592, 1573, 0414, 0219
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Utils;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.Services.Contracts.Metadata;
using AlneDex.Mvc.Marketplace.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	/// <summary>
	/// SupplierEvaluationManagementModel generated class. Intended only for inheritance and adding functionality
	/// in the custom code class. 	/// </summary>
	
	[System.Serializable] public abstract class SupplierEvaluationManagementModelGenerated : MVCInstanceModelBase
	{
		
		
		#region Enums

		#endregion		
		#region Enum properties
		/// <summary>
		/// The init action and perspective are held as nullable fields so that an absent value from
		/// the constructor can be told apart from an explicit one and resolved to a default on
		/// first read.
		/// </summary>
		private SupplierEvaluationManagementInitActionEnum? _initAction;		private System.Nullable<SupplierEvaluationManagementPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<SupplierEvaluationManagementPerspectiveEnum>);
		private System.Collections.Generic.List<string> availableScreenCodes;
		/// <summary>
		/// Property that shall be used within the controller in order to check input model identifier.
		/// </summary>
		public SupplierEvaluationManagementInitActionEnum InitAction
		{
			// A missing init action is resolved to Index on the first read and stored, so later
			// reads return Index even if the enum's default member differs.
			get { if (!_initAction.HasValue) { _initAction = SupplierEvaluationManagementInitActionEnum.Index; } return _initAction.Value; }
			set { _initAction = value; }
		}		/// <summary>
		/// Property that acts as a predicted perspective for the next rendered view.
		/// </summary>
		public SupplierEvaluationManagementPerspectiveEnum CurrentPerspective
		{
			// Unlike InitAction, a missing perspective is not stored; Default is returned on each
			// read while the field stays null until it is set.
			get { if (!_enumCurrentPerspective.HasValue) { return SupplierEvaluationManagementPerspectiveEnum.Default; } return _enumCurrentPerspective.Value; }
			set { _enumCurrentPerspective = value; }
		}
		#endregion
		
				#region Model properties
		
		/// <summary>
		/// Each node field is created once in the constructor and registered as a child, so the
		/// getters and IsDirty can read them without null checks.
		/// </summary>
		private SupplierEvaluationIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;		private SupplierEvaluationIndexedSearchQueryParametersModelValueNode _searchCriteria;		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _displayAdvancedParams;		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _searchExecuted;		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _pageNumber;		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _startIndex;		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _endIndex;		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _currentPagingStyle;		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _customSearchMode;		private FolderModelValueNode _selectedFolder;		private SupplierEvaluationLocationValueNodeCollection _supplierEvaluationLocations;		private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;		private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;		private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
		/// <summary>
		/// Model property matchingResult that is mapped to MatchingResult in Service			/// </summary>
		public virtual SupplierEvaluationIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
		{
			get
			{
				return _matchingResult;
			}
			
			// Setters are protected so that only this class and subclasses can swap a node; a node
			// swapped after construction is not registered as a child by this setter.
			protected set
			{
				_matchingResult = value;
			}
		}		
		/// <summary>
		/// Model property searchCriteria that is mapped to SearchCriteria in Service			/// </summary>
		public virtual SupplierEvaluationIndexedSearchQueryParametersModelValueNode SearchCriteria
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
		/// Model property displayAdvancedParams that is mapped to DisplayAdvancedParams in Service			/// </summary>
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
		/// <summary>
		/// Model property searchExecuted that is mapped to SearchExecuted in Service			/// </summary>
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
		/// Model property pageNumber that is mapped to PageNumber in Service			/// </summary>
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
		/// <summary>
		/// Model property startIndex that is mapped to StartIndex in Service			/// </summary>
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
		/// <summary>
		/// Model property endIndex that is mapped to EndIndex in Service			/// </summary>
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
		/// <summary>
		/// Model property currentPagingStyle that is mapped to CurrentPagingStyle in Service			/// </summary>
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
		/// <summary>
		/// Model property customSearchMode that is mapped to CustomSearchMode in Service			/// </summary>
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
		/// Model property selectedFolder that is mapped to SelectedFolder in Service			/// </summary>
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
		/// Model property supplierEvaluationLocations that is mapped to SupplierEvaluationLocations in Service			/// </summary>
		public virtual SupplierEvaluationLocationValueNodeCollection SupplierEvaluationLocations
		{
			get
			{
				return _supplierEvaluationLocations;
			}
			
			protected set
			{
				_supplierEvaluationLocations = value;
			}
		}		
		/// <summary>
		/// Model property extraFolders that is mapped to ExtraFolders in Service			/// </summary>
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
		/// Model property customQueryResult that is mapped to CustomQueryResult in Service			/// </summary>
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
		/// <summary>
		/// Model property customQueryColumns that is mapped to CustomQueryColumns in Service			/// </summary>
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
		/// IsDirty property. Indicates whether there are any changes in model tree node that need to be praised or processed.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The dirty check reads every child field directly, so every node field must be
				// non-null; a subclass that sets one to null makes this getter throw. A node added
				// to the class must also be added here, or its changes go unnoticed.
				return base.IsDirty || _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty || _searchExecuted.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty || _supplierEvaluationLocations.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty || _customQueryColumns.IsDirty;
			}
		}
		#endregion		
		#region Additional Model Context Properties
		#endregion		
		#region Constructors

		/// <summary>
		/// Constructor for SupplierEvaluationManagementModel Model
		/// </summary>

		public SupplierEvaluationManagementModelGenerated(System.Nullable<SupplierEvaluationManagementInitActionEnum> initAction, System.Nullable<SupplierEvaluationManagementPerspectiveEnum> initPerspective)
		{
 			// The order matters: NodeId is set before any child is added so that children attach
 			// to an identified owner. Each node is built and registered with AddChildNode in field
 			// order, and the validator is attached last, once the tree is complete.
 			_initAction = initAction; _enumCurrentPerspective = initPerspective; NodeId = new NodeIdentifier { Name = "SupplierEvaluationManagementModel", Owner = this };						MatchingResult = new SupplierEvaluationIndexedSearchQueryResultSetModelValueNodeCollectionValueNode(); AddChildNode(MatchingResult);						SearchCriteria = new SupplierEvaluationIndexedSearchQueryParametersModelValueNode(); AddChildNode(SearchCriteria);						DisplayAdvancedParams = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode(); AddChildNode(DisplayAdvancedParams);						SearchExecuted = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode(); AddChildNode(SearchExecuted);						PageNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode(); AddChildNode(PageNumber);						StartIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode(); AddChildNode(StartIndex);						EndIndex = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode(); AddChildNode(EndIndex);						CurrentPagingStyle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode(); AddChildNode(CurrentPagingStyle);						CustomSearchMode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode(); AddChildNode(CustomSearchMode);						SelectedFolder = new FolderModelValueNode(); AddChildNode(SelectedFolder);						SupplierEvaluationLocations = new SupplierEvaluationLocationValueNodeCollection(); AddChildNode(SupplierEvaluationLocations);						ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode(); AddChildNode(ExtraFolders);						CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode(); AddChildNode(CustomQueryResult);						CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode(); AddChildNode(CustomQueryColumns);									 var lclValidator = new SupplierEvaluationManagementModelValidator(); this.Validator = lclValidator;
		}
		#endregion
	}		/// <summary>
	/// SupplierEvaluationManagementModelValidator generated class
	/// </summary>
	[System.Serializable]
	public abstract class SupplierEvaluationManagementModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementModel>
	{

		/// <summary>
		/// No rules are checked here, so validation of this model always succeeds unless a subclass
		/// overrides this method.
		/// </summary>
		protected override bool OnValidate(AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementModel node)
		{ 
			// The result starts true and nothing changes it before the return.
			bool lclResult = true; 
			
			
			return lclResult; 
		}
	}
	/// <summary>
	/// SupplierEvaluationManagementModelValueNode generated class
	/// </summary>
	[System.Serializable]
	public abstract class SupplierEvaluationManagementModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementModel>
	{
		/// <summary>
		/// A parameterless constructor leaves the wrapped model unset.
		/// </summary>
		public SupplierEvaluationManagementModelValueNodeGenerated()
		{
		}
		/// <summary>
		/// Wraps an existing management model so it can sit in a model tree as a value node.
		/// </summary>
		public SupplierEvaluationManagementModelValueNodeGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementModel value)
			: base(value)
		{
		}
	}
	/// <summary>
	/// SupplierEvaluationManagementModelCollection generated class
	/// </summary>
	[System.Serializable]
	public abstract class SupplierEvaluationManagementModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementModel>
	{	}
	
	/// <summary>
	/// SupplierEvaluationManagementModelValueNodeCollection generated class
	/// </summary>
	[System.Serializable]
	public abstract class SupplierEvaluationManagementModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<SupplierEvaluationManagementModelValueNode, AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementModel>
	{
	}
}
