/*
 * Holds the bulk action model's state as a tree of child value nodes: search criteria and matching
 * results, paging indexes, folder choices, custom query rows and columns, selected team ids and a
 * sort order. The constructor stores the initial action and perspective, names the node, then
 * creates each child, attaches it to this node and finally installs the validator. IsDirty reports
 * a change when the base node or any of the seventeen children is dirty. InitAction and
 * CurrentPerspective fall back to Activate and Default when no value was given, but only
 * InitAction stores its fallback.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated
{
	[Serializable]
	public abstract class ProcedureProfileCatalogTeamManagementBulkActionModelGenerated: MVCInstanceModelBase
	{
		/// <summary>
		/// Null means no action was supplied; the getter below turns that into Activate on first
		/// read.
		/// </summary>
		private ProcedureProfileCatalogTeamManagementBulkActionInitActionEnum? _initAction=null;
		public ProcedureProfileCatalogTeamManagementBulkActionInitActionEnum InitAction 
		{
		    get
		    {
		        // Lazy default: the first read with no value writes Activate into the field, so
		        // for a model built with a null initAction, InitAction returns Activate and
		        // _initAction is no longer null afterwards.
		        if(!_initAction.HasValue)
                {
            		    _initAction= ProcedureProfileCatalogTeamManagementBulkActionInitActionEnum.Activate;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction=value;
            }
		}

		/// <summary>
		/// Unlike InitAction, the Default fallback is returned without being stored, so
		/// _enumCurrentPerspective stays null until the constructor or the setter gives it a value,
		/// and each read repeats the check.
		/// </summary>
		public ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum CurrentPerspective
		{
			get
			{
				if (!_enumCurrentPerspective.HasValue)
					return ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum.Default;
					
				return _enumCurrentPerspective.Value;
			}
			
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		
		private ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum? _enumCurrentPerspective;
		
		private List<string> availableScreenCodes = null;

		/// <summary>
		/// Each node field below is created once in the constructor and exposed through a virtual
		/// property with a protected setter, so only this class and its derived classes can replace
		/// a child.
		/// </summary>
		private ProcedureTeamIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
		private ProcedureTeamIndexedSearchQueryParametersModelValueNode _searchCriteria;
		private BooleanValueNode _displayAdvancedParams;
		private BooleanValueNode _searchExecuted;
		private Int32ValueNode _pageNumber;
		private Int32ValueNode _startIndex;
		private Int32ValueNode _endIndex;
		private Int32ValueNode _currentPagingStyle;
		private BooleanValueNode _customSearchMode;
		private FolderModelValueNode _selectedFolder;
		private BaseStateValueNodeCollection _baseStates;
		private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureOriginSideValueNodeCollection _procedureOriginSides;
		private FolderModelValueNodeCollectionValueNode _extraFolders;
		private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
		private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
		private Int64ValueNodeCollection _procedureTeamsSelected;
		private StringValueNode _resultListSortOrder;

		public virtual ProcedureTeamIndexedSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult 
		{
			get { return _matchingResult; }
			protected set { _matchingResult = value; }
		}
		
		public virtual ProcedureTeamIndexedSearchQueryParametersModelValueNode SearchCriteria 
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
		
		public virtual BaseStateValueNodeCollection BaseStates 
		{
			get { return _baseStates; }
			protected set { _baseStates = value; }
		}
		
		public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureOriginSideValueNodeCollection ProcedureOriginSides 
		{
			get { return _procedureOriginSides; }
			protected set { _procedureOriginSides = value; }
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
		
		public virtual Int64ValueNodeCollection ProcedureTeamsSelected 
		{
			get { return _procedureTeamsSelected; }
			protected set { _procedureTeamsSelected = value; }
		}
		
		public virtual StringValueNode ResultListSortOrder 
		{
			get { return _resultListSortOrder; }
			protected set { _resultListSortOrder = value; }
		}
		

		/// <summary>
		/// ORs the base flag with the dirty flag of all seventeen child fields, stopping at the
		/// first dirty one. It relies on every field being non-null, which the constructor ensures;
		/// a derived class that sets a child to null through a protected setter would make this
		/// getter throw a NullReferenceException.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
			    // Generated dirty check for node.
            
			    return base.IsDirty || _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty || _searchExecuted.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty || _baseStates.IsDirty || _procedureOriginSides.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty || _customQueryColumns.IsDirty || _procedureTeamsSelected.IsDirty || _resultListSortOrder.IsDirty;
			}
		}
		
		/// <summary>
        /// This is the Constructor method for the generated ProcedureProfileCatalogTeamManagementBulkActionModel model container. 
        /// </summary>
        public ProcedureProfileCatalogTeamManagementBulkActionModelGenerated(ProcedureProfileCatalogTeamManagementBulkActionInitActionEnum? initAction, ProcedureProfileCatalogTeamManagementBulkActionPerspectiveEnum? initPerspective)
		{
		    // Both values are stored exactly as given, null included; the getters supply Activate
		    // or Default later. The constructor is public, but because the class is abstract it
		    // only runs as part of a derived constructor such as the one in
		    // ProcedureProfileCatalogTeamManagementBulkActionModel.
		    _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            
			// Set the identifier of the current model container.
			NodeId = new NodeIdentifier { Name = "ProcedureProfileCatalogTeamManagementBulkActionModel", Owner = this };
			
			// Each child is assigned through its property before AddChildNode reads that same
			// property, so the freshly created instance is what gets attached; swapping the two
			// lines would pass the still-null field instead.
			MatchingResult = new ProcedureTeamIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(MatchingResult);
			
			SearchCriteria = new ProcedureTeamIndexedSearchQueryParametersModelValueNode();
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
			
			BaseStates = new BaseStateValueNodeCollection();
			this.AddChildNode(BaseStates);
			
			ProcedureOriginSides = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureOriginSideValueNodeCollection();
			this.AddChildNode(ProcedureOriginSides);
			
			ExtraFolders = new FolderModelValueNodeCollectionValueNode();
			this.AddChildNode(ExtraFolders);
			
			CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryResult);
			
			CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryColumns);
			
			ProcedureTeamsSelected = new Int64ValueNodeCollection();
			this.AddChildNode(ProcedureTeamsSelected);
			
			// ResultListSortOrder is the last child created, so the validator assigned below is
			// installed only after every child node exists and is attached.
			ResultListSortOrder = new StringValueNode();
			this.AddChildNode(ResultListSortOrder);
			
			
			// Set the validator of the current model container.
			this.Validator = new ProcedureProfileCatalogTeamManagementBulkActionModelValidator();
		}
		
	}
}
