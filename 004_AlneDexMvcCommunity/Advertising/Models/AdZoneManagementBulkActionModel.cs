// Stands in for the ad zone bulk action's model (AdZoneManagementBulkActionModel), which its generated controller names and no
// file holds (the model's file, src/Advertising/Models/AdZoneManagementBulkActionModel.cs, holds only its init action and
// perspective enumerations): the ad zone management's model's nodes with the zones selected, the members the controller reads.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common.Generics;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Common.EnumsAttributesExtenders;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// The ad zone bulk action's model: the search criteria and results of the ad zones, the paging, folders and states, and the zones selected.
    /// </summary>
    [Serializable]
    public class AdZoneManagementBulkActionModel : MVCInstanceModelBase 
    {
        #region Private Node Owned Properties

        /// <summary>
        /// Null until first read of InitAction or until the constructor stores a value; the getter
        /// then substitutes Activate, so a null passed to the constructor reads back as Activate.
        /// </summary>
        private AdZoneManagementBulkActionInitActionEnum? _initAction = null;

        /// <summary>
        /// Each node field here stays null until the constructor creates the node and registers it
        /// with AddChildNode; IsDirty dereferences every one of them, so each must be non-null by
        /// the time it is read.
        /// </summary>
        private AdZoneSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult = null;
        private AdZoneSearchQueryParametersModelValueNode _searchCriteria = null;
        private BooleanValueNode _displayAdvancedParams = null;
        private BooleanValueNode _searchExecuted = null;
        private Int32ValueNode _pageNumber = null;
        private Int32ValueNode _startIndex = null;
        private Int32ValueNode _endIndex = null;
        private Int32ValueNode _currentPagingStyle = null;
        private BooleanValueNode _customSearchMode = null;
        private FolderModelValueNode _selectedFolder = null;
        private FolderModelValueNodeCollectionValueNode _extraFolders = null;
        private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult = null;
        private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns = null;
        /// <summary>
        /// Holds a collection of Int64 values. It is the one child node this model has beyond the
        /// thirteen that AdZoneManagementModelGenerated declares, which otherwise match this list
        /// name for name and in the same order.
        /// </summary>
        private Int64ValueNodeCollection _adZonesSelected = null;
        #endregion Private Node Owned Properties

        #region Public Properties

        /// <summary>
        /// The setter takes a non-nullable value, so once anything is assigned through it the
        /// backing field can no longer be null; null only arrives through the constructor.
        /// </summary>
        public AdZoneManagementBulkActionInitActionEnum InitAction
        {
			get 
			{
                // The default is written back into the field, so after the first read the field
                // holds Activate rather than null.
                if (_initAction == null)
                    _initAction = AdZoneManagementBulkActionInitActionEnum.Activate;
                    
				// The cast cannot fail here because the field was filled just above when it was
				// null.
				return (AdZoneManagementBulkActionInitActionEnum)_initAction;
			}
			set 
			{
				_initAction = value;
			}
		}


		
		// ENUM
		private AdZoneManagementBulkActionPerspectiveEnum? _enumCurrentPerspective = null;
        /// <summary>
        /// Unlike InitAction, this getter does not write its default back: the field stays null
        /// until the setter or constructor gives it a value, so a null passed in keeps reading as
        /// Default.
        /// </summary>
        public AdZoneManagementBulkActionPerspectiveEnum CurrentPerspective
        {
			get 
			{
				if (_enumCurrentPerspective == null)
				    return AdZoneManagementBulkActionPerspectiveEnum.Default;
				
				// The null case has already returned above, so the ?? fallback never applies;
				// either path gives Default for null and the stored value otherwise.
				return _enumCurrentPerspective ?? AdZoneManagementBulkActionPerspectiveEnum.Default;
			}
			set 
			{
				_enumCurrentPerspective = value;
			}
		}




		/// <summary>
		/// The setter is protected, so only this class and its subclasses can swap the node; it
		/// only stores the reference and does not call AddChildNode, which the constructor does
		/// separately after each assignment.
		/// </summary>
		public virtual AdZoneSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult 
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


		public virtual AdZoneSearchQueryParametersModelValueNode SearchCriteria 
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
		/// Like the other node properties this is virtual, yet IsDirty reads the field
		/// _adZonesSelected directly, so an override of this getter changes what callers see but
		/// not what is checked for changes.
		/// </summary>
		public virtual Int64ValueNodeCollection AdZonesSelected 
		{ 
			get
			{
				return _adZonesSelected;
			}
			protected set
			{
				_adZonesSelected = value;
			}
		}

       #endregion Public Properties

       #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public AdZoneManagementBulkActionModel(AdZoneManagementBulkActionInitActionEnum? currentInitAction, AdZoneManagementBulkActionPerspectiveEnum? currentPerspective) : base()
        {
            // Both values may be null; the property getters supply Activate and Default for them.
            _initAction = currentInitAction;
			_enumCurrentPerspective = currentPerspective;
			// Gives the model the node name AdZoneManagementBulkActionModel and makes this
			// instance the owner of its identifier; it is set before any child is added.
			NodeId = new NodeIdentifier {
				Name = "AdZoneManagementBulkActionModel",
				Owner = this
			};

            // Each node is created through its property setter and then passed to AddChildNode
            // through the virtual getter, so a subclass overriding a getter decides which object
            // is registered; the pairs run in the same order as the fields are declared.
            MatchingResult = new AdZoneSearchQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(MatchingResult);
			SearchCriteria = new AdZoneSearchQueryParametersModelValueNode();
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
			ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            AddChildNode(ExtraFolders);
			CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            AddChildNode(CustomQueryResult);
			CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            AddChildNode(CustomQueryColumns);
			// Created last; unlike AdZoneManagementModelGenerated, this constructor assigns no
			// Validator of its own.
			AdZonesSelected = new Int64ValueNodeCollection();
            AddChildNode(AdZonesSelected);

        }



        #endregion Constructor
        #region Node Status related to node structure

        /// <summary>
        /// True when the base node or any of the fourteen child nodes reports a change. Evaluation
        /// stops at the first dirty operand: if only AdZonesSelected was edited, the base and all
        /// thirteen earlier nodes are checked before the last one returns true. Any node added to
        /// the constructor needs its own operand here as well.
        /// </summary>
        public override bool IsDirty 
		{ 
		 	get 
			{ 
			 	// Reads the backing fields rather than the virtual properties, so overrides of the
			 	// property getters have no effect on this result.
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
                       || _adZonesSelected.IsDirty 
                       ; 
            } 
		}

        #endregion Node Status related to node structure
    }
}
