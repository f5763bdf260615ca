/*
 * Holds the state of a bulk action on TSA providers. It keeps an init action and a current
 * perspective as nullable enums with fallbacks, plus seventeen value nodes covering search
 * criteria, matching results, page and index numbers, folders, timestamp modes, custom query rows
 * and columns, selected provider ids and sort order. The constructor stores the two enums, names
 * the node, creates each value node and registers it as a child in field order, then attaches the
 * validator. IsDirty folds the base flag together with each node's flag; the two enum values take
 * no part in it.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    [Serializable]
    public abstract class TSAProviderManagementBulkActionModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null until it is set or first read; the InitAction getter replaces null with Activate
        /// and writes that value back.
        /// </summary>
        private TSAProviderManagementBulkActionInitActionEnum? _initAction;
        private List<string> availableScreenCodes;
		#region Init action
        /// <summary>
        /// Lazy default: the first read with no stored value saves Activate, so every later read
        /// returns Activate until a caller assigns another value. The setter accepts any value at
        /// any time.
        /// </summary>
        public TSAProviderManagementBulkActionInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = TSAProviderManagementBulkActionInitActionEnum.Activate;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
        #endregion
        #region Current perspective
        /// <summary>
        /// Unlike _initAction, the getter never overwrites a null here; the field stays null until
        /// a value is assigned.
        /// </summary>
        private TSAProviderManagementBulkActionPerspectiveEnum? _enumCurrentPerspective;

        /// <summary>
        /// Falls back to Default on every read while the field is null, for example after
        /// construction with a null initPerspective. The setter stores any value without checks.
        /// </summary>
        public TSAProviderManagementBulkActionPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    return TSAProviderManagementBulkActionPerspectiveEnum.Default;
                }

                return _enumCurrentPerspective.Value;
            }

            set
            {
                _enumCurrentPerspective = value;
            }
        }
        #endregion
        /// <summary>
        /// Each of these seventeen nodes is created in the constructor, added as a child and listed
        /// in IsDirty; a new field needs all three steps, or IsDirty misses its changes.
        /// </summary>
        TSAProviderIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        TSAProviderIndexedSearchQueryParametersModelValueNode _searchCriteria;
        BooleanValueNode _displayAdvancedParams;
        BooleanValueNode _searchExecuted;
        /// <summary>
        /// PageNumber, StartIndex and EndIndex are independent Int32 nodes. Nothing in this class
        /// ties them together, so the code that sets them must keep them consistent.
        /// </summary>
        Int32ValueNode _pageNumber;
        Int32ValueNode _startIndex;
        Int32ValueNode _endIndex;
        Int32ValueNode _currentPagingStyle;
        BooleanValueNode _customSearchMode;
        Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
        TimeStampModesValueNodeCollection _timeStampModess;
        Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;
        Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        StringValueNode _default;
        /// <summary>
        /// An Int64 collection, the same value type as the Id node on the result-set model.
        /// </summary>
        Int64ValueNodeCollection _tSAProvidersSelected;
        StringValueNode _resultListSortOrder;

        /// <summary>
        /// All seventeen node properties are virtual with protected setters, so only this class and
        /// its subclasses can replace a node; other callers can only read the node reference.
        /// </summary>
        public virtual TSAProviderIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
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
				public virtual TSAProviderIndexedSearchQueryParametersModelValueNode SearchCriteria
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
			public virtual TimeStampModesValueNodeCollection TimeStampModess
    	{
      	get
      	{
        	return _timeStampModess;
      	}
      	protected set
      	{
        	_timeStampModess = value;
      	}
    	}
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
				public virtual StringValueNode Default
        {
            get
            {
                return _default;
            }
            protected set
            {
                _default = value;
            }
        }
			public virtual Int64ValueNodeCollection TSAProvidersSelected
    	{
      	get
      	{
        	return _tSAProvidersSelected;
      	}
      	protected set
      	{
        	_tSAProvidersSelected = value;
      	}
    	}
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
		/// Stops at the first true flag, starting with base.IsDirty. InitAction and
		/// CurrentPerspective are not checked, so changing only those two leaves this false unless
		/// some other flag is set. Every field is dereferenced, so none may be null.
		/// </summary>
		public override bool IsDirty => 
			base.IsDirty || _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty || _searchExecuted.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty || _timeStampModess.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty || _customQueryColumns.IsDirty || _default.IsDirty || _tSAProvidersSelected.IsDirty || _resultListSortOrder.IsDirty;

		/// <summary>
		/// Either argument may be null. With (null, null), InitAction reads as Activate on first
		/// access and is then stored, while CurrentPerspective reads as Default and its field stays
		/// null. Nodes are assigned through virtual properties, so an overriding setter must still
		/// fill the base field.
		/// </summary>
		public TSAProviderManagementBulkActionModelGenerated(TSAProviderManagementBulkActionInitActionEnum? initAction, TSAProviderManagementBulkActionPerspectiveEnum? initPerspective)
        {
			this._initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
			// Names this node with the fixed string TSAProviderManagementBulkActionModel and sets
			// this instance as its owner, before any child is added.
			NodeId = new NodeIdentifier() { Name = "TSAProviderManagementBulkActionModel", Owner = this };
			// Children are added in field declaration order, starting with MatchingResult and
			// ending with ResultListSortOrder.
			MatchingResult = new TSAProviderIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
			AddChildNode(MatchingResult);
			SearchCriteria = new TSAProviderIndexedSearchQueryParametersModelValueNode();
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
			SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
			AddChildNode(SelectedFolder);
			TimeStampModess = new TimeStampModesValueNodeCollection();
			AddChildNode(TimeStampModess);
			ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
			AddChildNode(ExtraFolders);
			CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
			AddChildNode(CustomQueryResult);
			CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
			AddChildNode(CustomQueryColumns);
			Default = new StringValueNode();
			AddChildNode(Default);
			TSAProvidersSelected = new Int64ValueNodeCollection();
			AddChildNode(TSAProvidersSelected);
			ResultListSortOrder = new StringValueNode();
			AddChildNode(ResultListSortOrder);
			// Attached after all children exist. The concrete validator's inherited OnValidate
			// returns true for every node, so it imposes no rule on these values.
			Validator = new TSAProviderManagementBulkActionModelValidator();
		}
}
}
