/*
 * Generated base for the logging-search management model. It keeps two nullable start-up settings
 * and builds and registers fifteen child nodes: search criteria, matching result rows, boolean
 * flags, four integers, folders, document and action types, and custom query rows and columns. It
 * reports dirty when the base or any child is dirty. InitAction and CurrentPerspective are plain
 * fields outside the child nodes, so they take no part in IsDirty. The constructor is the only
 * code that creates nodes, and IsDirty dereferences all fifteen fields on that basis.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{	
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models.ValueNodes;
	using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
	using Fenlalio.CommonLibrary.Common.Extensions;
	using AlneDex.Mvc.Community.Certificatekb.Models;

	/// <summary>
	/// Derives from MVCInstanceModelBase; each child node sits behind a virtual property with a
	/// protected setter, so callers can read nodes but only subclasses can replace them.
	/// </summary>
	[Serializable]
	public abstract class EldeDexManagementModelGenerated : MVCInstanceModelBase
	{
		/// <summary>
		/// Null until set by the constructor or the setter; the InitAction getter writes Index into
		/// it on the first read, so after any read it is never null again.
		/// </summary>
		private EldeDexManagementInitActionEnum? _initAction = default(EldeDexManagementInitActionEnum?);
		
		public EldeDexManagementInitActionEnum InitAction
		{
			get
			{
				// Lazy default with write-back: when the model is built with initAction null, the
				// first read stores and returns Index, and later reads return the stored value
				// until the setter replaces it. A non-null constructor argument is returned as
				// given.
				if (!_initAction.HasValue)
				{
					_initAction = EldeDexManagementInitActionEnum.@Index;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		/// <summary>
		/// Holds the perspective passed to the constructor or the setter; unlike _initAction, the
		/// getter never writes to it.
		/// </summary>
		private EldeDexManagementPerspectiveEnum? _enumCurrentPerspective = default(EldeDexManagementPerspectiveEnum?);
		
		public EldeDexManagementPerspectiveEnum CurrentPerspective
		{
			get
			{
				// Null maps to Default on every read without being stored, so the field stays null
				// until it is set. For example, a model built with (null, null) reports Default
				// yet keeps a null field.
				if (!_enumCurrentPerspective.HasValue)
				{
					return EldeDexManagementPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}

		/// <summary>
		/// Both arguments may be null; they are stored as given and resolved to defaults only when
		/// the matching property is read.
		/// </summary>
		public EldeDexManagementModelGenerated(EldeDexManagementInitActionEnum? initAction, EldeDexManagementPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			// NodeId is set before any child is added, with a fixed name and this instance as its
			// owner.
			this.NodeId = new NodeIdentifier() { Name = "EldeDexManagementModel", Owner = this };
			// MatchingResult is a collection node of result-set rows, and SearchCriteria is a
			// single parameters-model node. Each node is created and immediately passed to
			// AddChildNode, so adding a node here also needs a property, a field and an IsDirty
			// term.
			MatchingResult = new EldeDexLoggingSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(MatchingResult);
			SearchCriteria = new EldeDexLoggingSearchQueryParametersModelValueNode();
			this.AddChildNode(SearchCriteria);
			DisplayAdvancedParams = new BooleanValueNode();
			this.AddChildNode(DisplayAdvancedParams);
			SearchExecuted = new BooleanValueNode();
			this.AddChildNode(SearchExecuted);
			// The four Int32 nodes and the boolean flags are only created here; no code in this
			// class sets their values or relates them to each other.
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
			DocumentTypes = new DocumentTypeValueNodeCollection();
			this.AddChildNode(DocumentTypes);
			ActionTypeLoggings = new ActionTypeLoggingValueNodeCollection();
			this.AddChildNode(ActionTypeLoggings);
			ExtraFolders = new FolderModelValueNodeCollectionValueNode();
			this.AddChildNode(ExtraFolders);
			CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryResult);
			CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryColumns);
			// The validator is attached last, after every child exists; its OnValidate accepts any
			// model.
			this.Validator = new EldeDexManagementModelValidator();
		}
		EldeDexLoggingSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		public virtual EldeDexLoggingSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
		{
			get
			{
				return _matchingResult;
			}
			// Setters only store the field. A replacement node is not passed to AddChildNode, yet
			// IsDirty reads the new field, and assigning null makes IsDirty throw
			// NullReferenceException.
			protected set
			{
				_matchingResult = value;
			}
		}
		
		EldeDexLoggingSearchQueryParametersModelValueNode _searchCriteria;
		public virtual EldeDexLoggingSearchQueryParametersModelValueNode SearchCriteria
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
		
		BooleanValueNode _displayAdvancedParams;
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
		
		BooleanValueNode _searchExecuted;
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
		
		Int32ValueNode _pageNumber;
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
		
		Int32ValueNode _startIndex;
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
		
		Int32ValueNode _endIndex;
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
		
		Int32ValueNode _currentPagingStyle;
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
		
		BooleanValueNode _customSearchMode;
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
		
		FolderModelValueNode _selectedFolder;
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
		
		DocumentTypeValueNodeCollection _documentTypes;
		public virtual DocumentTypeValueNodeCollection DocumentTypes
		{
			get
			{
				return _documentTypes;
			}
			protected set
			{
				_documentTypes = value;
			}
		}
		
		ActionTypeLoggingValueNodeCollection _actionTypeLoggings;
		public virtual ActionTypeLoggingValueNodeCollection ActionTypeLoggings
		{
			get
			{
				return _actionTypeLoggings;
			}
			protected set
			{
				_actionTypeLoggings = value;
			}
		}
		
		List<string> availableScreenCodes;
		
		FolderModelValueNodeCollectionValueNode _extraFolders;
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
		
		QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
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
		
		QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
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
		

		public override bool IsDirty
		{
			get
			{
				// Short-circuit OR over the base flag and all fifteen child fields in constructor
				// order; evaluation stops at the first dirty one, so later nodes are not queried.
				bool calculatedValue = base.IsDirty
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
					|| _documentTypes.IsDirty
					|| _actionTypeLoggings.IsDirty
					|| _extraFolders.IsDirty
					|| _customQueryResult.IsDirty
					|| _customQueryColumns.IsDirty
				;
				return calculatedValue;
			}
		}
	}
}
