/*
 * Holds the state of the sales contract integration search view as a tree node. Its children are
 * value nodes for the criteria, the matching and custom query results, the paging values, the
 * folder choice and the mode flags. The constructor stores the init action and perspective, names
 * the node, creates each child and attaches it with AddChildNode, and then sets the validator, so
 * the children exist before IsDirty reads them. IsDirty reports a change when the base or any
 * child is dirty. The validator, value node, collection and collection value node types that
 * follow tie the model into the same tree framework.
 */
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.DTOs;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.AlriTo.Mvc.Financial.Models.Generated
{
	/// <summary>
	/// This is the model class that represents the state of a particular view which is instantiated when calling an
	/// instance view action.
	/// </summary>
	[Serializable]
	public abstract class SalesContractIntegrationModelGenerated: MVCInstanceModelBase
	{
		#region // ACTIONS
		
		
		
		/// <summary>
		/// Null until set through the constructor or the setter; the getter fills it in on first
		/// read.
		/// </summary>
		private SalesContractIntegrationInitActionEnum? _initAction;
		/// <summary>
		/// Receives/Provides the action which was used to call the instance action.
		/// </summary>
		public SalesContractIntegrationInitActionEnum InitAction 
		{ 
			get 
			{ 
				// A null init action, whether passed to the constructor or never set, is replaced
				// by Index and stored, so later reads return the stored value.
				if (!_initAction.HasValue)
				{
					_initAction = SalesContractIntegrationInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			
			set
			{
		  		_initAction = value;
				
			}
		}
		
		
		
		#endregion
		#region // FRONT-END FIELDS
		#region // UI FIELDS
		
		#endregion
		#region // BACK-END FIELDS
		#region // NON KEY FIELDS

		#endregion
		#region // KEY FIELDS

		#endregion
		#endregion 
		#region // Relational Fields (BackEnd)

		#endregion
		#endregion
		#region Enums
		// Stored as field, because it needs constructor values initialization support
		private SalesContractIntegrationPerspectiveEnum? _enumCurrentPerspective = null; // Set in constructor
		
		/// <summary>
		/// Provides access to the current "enum perspective"
		/// </summary>
		public SalesContractIntegrationPerspectiveEnum CurrentPerspective 
		{
			get 
			{
				// Unlike InitAction, the Default fallback is returned but not stored, so the field
				// stays null until a perspective is assigned; a constructor call with a null
				// initPerspective gives Default on every read.
				if (!_enumCurrentPerspective.HasValue) // This should happen only at model creation
					return SalesContractIntegrationPerspectiveEnum.Default; // This is just to avoid a compile error, while giving a valid (but in this case, unuseful) vlaue
		
				return _enumCurrentPerspective.Value;
			}
			
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		#endregion
		
		/// <summary>
		/// Each child node below is backed by a private field that IsDirty reads directly; the
		/// virtual properties expose them, and only derived types can replace them through the
		/// protected setters.
		/// </summary>
		private SalesContractIntegrationSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		public virtual SalesContractIntegrationSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
		{
			get { return _matchingResult; }
			protected set { _matchingResult = value; }
		}
		private SalesContractIntegrationSearchQueryParametersModelValueNode _searchCriteria;
		public virtual SalesContractIntegrationSearchQueryParametersModelValueNode SearchCriteria
		{
			get { return _searchCriteria; }
			protected set { _searchCriteria = value; }
		}
		private BooleanValueNode _displayAdvancedParams;
		public virtual BooleanValueNode DisplayAdvancedParams
		{
			get { return _displayAdvancedParams; }
			protected set { _displayAdvancedParams = value; }
		}
		private BooleanValueNode _searchExecuted;
		public virtual BooleanValueNode SearchExecuted
		{
			get { return _searchExecuted; }
			protected set { _searchExecuted = value; }
		}
		/// <summary>
		/// PageNumber, StartIndex, EndIndex and CurrentPagingStyle are independent nodes; this
		/// class keeps no rule tying the indexes to the page number.
		/// </summary>
		private Int32ValueNode _pageNumber;
		public virtual Int32ValueNode PageNumber
		{
			get { return _pageNumber; }
			protected set { _pageNumber = value; }
		}
		private Int32ValueNode _startIndex;
		public virtual Int32ValueNode StartIndex
		{
			get { return _startIndex; }
			protected set { _startIndex = value; }
		}
		private Int32ValueNode _endIndex;
		public virtual Int32ValueNode EndIndex
		{
			get { return _endIndex; }
			protected set { _endIndex = value; }
		}
		private Int32ValueNode _currentPagingStyle;
		public virtual Int32ValueNode CurrentPagingStyle
		{
			get { return _currentPagingStyle; }
			protected set { _currentPagingStyle = value; }
		}
		private BooleanValueNode _customSearchMode;
		public virtual BooleanValueNode CustomSearchMode
		{
			get { return _customSearchMode; }
			protected set { _customSearchMode = value; }
		}
		private FolderModelValueNode _selectedFolder;
		public virtual FolderModelValueNode SelectedFolder
		{
			get { return _selectedFolder; }
			protected set { _selectedFolder = value; }
		}
		private FolderModelValueNodeCollectionValueNode _extraFolders;
		public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
		{
			get { return _extraFolders; }
			protected set { _extraFolders = value; }
		}
		private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
		{
			get { return _customQueryResult; }
			protected set { _customQueryResult = value; }
		}
		private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
		public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
		{
			get { return _customQueryColumns; }
			protected set { _customQueryColumns = value; }
		}

		/// <summary>
		/// Reads the fields, not the virtual properties, so an overridden getter does not change
		/// what is checked; a null field would throw here, which the constructor avoids by creating
		/// every child. Evaluation stops at the first dirty node: if the search criteria node is
		/// dirty, the remaining eleven checks are skipped.
		/// </summary>
		public override bool IsDirty 
		{ 
			get
			{
				return base.IsDirty
					|| _matchingResult.IsDirty
					|| _searchCriteria.IsDirty
					|| _displayAdvancedParams.IsDirty
					|| _searchExecuted.IsDirty
					|| _pageNumber.IsDirty
					|| _startIndex.IsDirty
					|| _endIndex.IsDirty
					|| _currentPagingStyle.IsDirty
					|| _customSearchMode.IsDirty
					|| _selectedFolder.IsDirty
					|| _extraFolders.IsDirty
					|| _customQueryResult.IsDirty
					|| _customQueryColumns.IsDirty
				;
			}
		} 

		/// <summary>
		/// Both arguments may be null; the property getters then supply Index and Default.
		/// </summary>
		public SalesContractIntegrationModelGenerated(SalesContractIntegrationInitActionEnum? initAction, SalesContractIntegrationPerspectiveEnum? initPerspective):base()
		{
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;
			// The node identifier is set before any child is attached, with this model as its
			// owner.
			this.NodeId = new NodeIdentifier{Name = "SalesContractIntegrationModel", Owner = this}; 
			MatchingResult = new SalesContractIntegrationSearchQueryResultSetModelValueNodeCollectionValueNode();
			// Each property is assigned before AddChildNode, so the attached instance is the same
			// one that the property and IsDirty later use.
			this.AddChildNode(MatchingResult);
			SearchCriteria = new SalesContractIntegrationSearchQueryParametersModelValueNode();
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
			// The validator is set last, after all children exist.
			Validator = new SalesContractIntegrationModelValidator(); 
		}
	}

	/// <summary>
	/// This class represents the backend validation of the model provided as a generic parameter. 
	/// </summary>
	[Serializable]
	public abstract class SalesContractIntegrationModelValidatorGenerated : NodeValidator<SalesContractIntegrationModel>
	{ 
		/// <summary>
		/// Applies no checks and returns true for every model, so validation passes unless a
		/// derived validator overrides this.
		/// </summary>
		protected override bool OnValidate(SalesContractIntegrationModel node)
		{
			bool isValid = true;

			return isValid;
		}
	} 

	/// <summary>
	/// Value node wrapper for a whole model, so the model itself can sit as a child in another
	/// tree; both constructors only pass on to the base.
	/// </summary>
	[Serializable]
	public abstract class SalesContractIntegrationModelValueNodeGenerated: MVCModelValueNodeBase<SalesContractIntegrationModel>
	{
		public SalesContractIntegrationModelValueNodeGenerated() : base() {}

		public SalesContractIntegrationModelValueNodeGenerated(SalesContractIntegrationModel value): base(value){}
	}
	
	/// <summary>
	/// Empty collection base typed to the model; all members come from NodeBase.
	/// </summary>
	[Serializable]
	public abstract class SalesContractIntegrationModelCollectionGenerated: NodeBase<SalesContractIntegrationModel>
	{
	}

	

	/// <summary>
	/// Collection value node pairing the model's value node type with the model type.
	/// </summary>
	[Serializable]
	public abstract class  SalesContractIntegrationModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<SalesContractIntegrationModelValueNode, SalesContractIntegrationModel>{}
}
