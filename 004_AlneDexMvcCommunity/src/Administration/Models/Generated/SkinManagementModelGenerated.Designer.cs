using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.Objects;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Mvc.Community.Administration.Models;


namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	/// <summary>
	/// Generated class. Implementing partial methods and properties in other partial class files 
	/// so that this file will not be overridden. This class should always be generated again when regenerated.
	/// </summary>
	[Serializable]
	public abstract class SkinManagementModelGenerated : MVCInstanceModelBase
	{
		
		private SkinManagementInitActionEnum? _initAction = null;
		
				
		private List<string> availableScreenCodes = null;
		
		/// <summary>
		/// Property for display and setup. On every model load the setter is triggered to fill in the current action
		/// </summary>
		public SkinManagementInitActionEnum InitAction
		{
			get
			{
				if(!_initAction.HasValue)
				{
					_initAction = SkinManagementInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}


		SkinManagementPerspectiveEnum? _enumCurrentPerspective = null;
		/// <summary>
		/// Value node for internal perspectives' setting. In case of specific perspective is emptry - Default perspective will be set.
		/// </summary>
		public SkinManagementPerspectiveEnum CurrentPerspective
		{
			get
			{
				if(_enumCurrentPerspective == null)
				{
					return SkinManagementPerspectiveEnum.Default;
				}
				else
				{
					return _enumCurrentPerspective.Value;
				}
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		
		private SkinSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
			/// <summary>
			/// Value node (Collection) for MatchingResult
			/// </summary>
		public virtual SkinSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
		{
		    get { return _matchingResult; }
		    protected set 
		    {
		        this._matchingResult = value;
				
		    }
		}
		
		private SkinSearchQueryParametersModelValueNode _searchCriteria;
			/// <summary>
			/// Value node for SearchCriteria
			/// </summary>
		public virtual SkinSearchQueryParametersModelValueNode SearchCriteria
		{
		    get { return _searchCriteria; }
		    protected set 
		    {
		        this._searchCriteria = value;
				
		    }
		}
		
		private BooleanValueNode _displayAdvancedParams;
			/// <summary>
			/// Value node for DisplayAdvancedParams
			/// </summary>
		public virtual BooleanValueNode DisplayAdvancedParams
		{
		    get { return _displayAdvancedParams; }
		    protected set 
		    {
		        this._displayAdvancedParams = value;
				
		    }
		}
		
		private BooleanValueNode _searchExecuted;
			/// <summary>
			/// Value node for SearchExecuted
			/// </summary>
		public virtual BooleanValueNode SearchExecuted
		{
		    get { return _searchExecuted; }
		    protected set 
		    {
		        this._searchExecuted = value;
				
		    }
		}
		
		private Int32ValueNode _pageNumber;
			/// <summary>
			/// Value node for PageNumber
			/// </summary>
		public virtual Int32ValueNode PageNumber
		{
		    get { return _pageNumber; }
		    protected set 
		    {
		        this._pageNumber = value;
				
		    }
		}
		
		private Int32ValueNode _startIndex;
			/// <summary>
			/// Value node for StartIndex
			/// </summary>
		public virtual Int32ValueNode StartIndex
		{
		    get { return _startIndex; }
		    protected set 
		    {
		        this._startIndex = value;
				
		    }
		}
		
		private Int32ValueNode _endIndex;
			/// <summary>
			/// Value node for EndIndex
			/// </summary>
		public virtual Int32ValueNode EndIndex
		{
		    get { return _endIndex; }
		    protected set 
		    {
		        this._endIndex = value;
				
		    }
		}
		
		private Int32ValueNode _currentPagingStyle;
			/// <summary>
			/// Value node for CurrentPagingStyle
			/// </summary>
		public virtual Int32ValueNode CurrentPagingStyle
		{
		    get { return _currentPagingStyle; }
		    protected set 
		    {
		        this._currentPagingStyle = value;
				
		    }
		}
		
		private BooleanValueNode _customSearchMode;
			/// <summary>
			/// Value node for CustomSearchMode
			/// </summary>
		public virtual BooleanValueNode CustomSearchMode
		{
		    get { return _customSearchMode; }
		    protected set 
		    {
		        this._customSearchMode = value;
				
		    }
		}
		
		private FolderModelValueNode _selectedFolder;
			/// <summary>
			/// Value node for SelectedFolder
			/// </summary>
		public virtual FolderModelValueNode SelectedFolder
		{
		    get { return _selectedFolder; }
		    protected set 
		    {
		        this._selectedFolder = value;
				
		    }
		}
		
		private BaseStateValueNodeCollection _baseStates;
			/// <summary>
			/// Value node (Collection) for BaseStates. Base States for search
			/// </summary>
		public virtual BaseStateValueNodeCollection BaseStates
		{
		    get { return _baseStates; }
		    protected set 
		    {
		        this._baseStates = value;
				
		    }
		}
		
		private StringValueNode _companyIdText;
			/// <summary>
			/// Value node for CompanyIdText
			/// </summary>
		public virtual StringValueNode CompanyIdText
		{
		    get { return _companyIdText; }
		    protected set 
		    {
		        this._companyIdText = value;
				
		    }
		}
		
		private KeyValuePairModelValueNodeCollectionValueNode _companyIdAutoCompleteDatasource;
			/// <summary>
			/// Value node (Collection) for CompanyIdAutoCompleteDatasource
			/// </summary>
		public virtual KeyValuePairModelValueNodeCollectionValueNode CompanyIdAutoCompleteDatasource
		{
		    get { return _companyIdAutoCompleteDatasource; }
		    protected set 
		    {
		        this._companyIdAutoCompleteDatasource = value;
				
		    }
		}
		
		private StringValueNode _marketIdText;
			/// <summary>
			/// Value node for MarketIdText
			/// </summary>
		public virtual StringValueNode MarketIdText
		{
		    get { return _marketIdText; }
		    protected set 
		    {
		        this._marketIdText = value;
				
		    }
		}
		
		private KeyValuePairModelValueNodeCollectionValueNode _marketIdAutoCompleteDatasource;
			/// <summary>
			/// Value node (Collection) for MarketIdAutoCompleteDatasource
			/// </summary>
		public virtual KeyValuePairModelValueNodeCollectionValueNode MarketIdAutoCompleteDatasource
		{
		    get { return _marketIdAutoCompleteDatasource; }
		    protected set 
		    {
		        this._marketIdAutoCompleteDatasource = value;
				
		    }
		}
		
		private PortalModelValueNodeCollectionValueNode _portals;
			/// <summary>
			/// Value node (Collection) for Portals
			/// </summary>
		public virtual PortalModelValueNodeCollectionValueNode Portals
		{
		    get { return _portals; }
		    protected set 
		    {
		        this._portals = value;
				
		    }
		}
		
		private FolderModelValueNodeCollectionValueNode _extraFolders;
			/// <summary>
			/// Value node (Collection) for ExtraFolders
			/// </summary>
		public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
		{
		    get { return _extraFolders; }
		    protected set 
		    {
		        this._extraFolders = value;
				
		    }
		}
		
		private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
			/// <summary>
			/// Value node (Collection) for CustomQueryResult
			/// </summary>
		public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
		{
		    get { return _customQueryResult; }
		    protected set 
		    {
		        this._customQueryResult = value;
				
		    }
		}
		
		private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
			/// <summary>
			/// Value node (Collection) for CustomQueryColumns
			/// </summary>
		public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
		{
		    get { return _customQueryColumns; }
		    protected set 
		    {
		        this._customQueryColumns = value;
				
		    }
		}
		
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty||
						_matchingResult.IsDirty||
						_searchCriteria.IsDirty||
						_displayAdvancedParams.IsDirty||
						_searchExecuted.IsDirty||
						_pageNumber.IsDirty||
						_startIndex.IsDirty||
						_endIndex.IsDirty||
						_currentPagingStyle.IsDirty||
						_customSearchMode.IsDirty||
						_selectedFolder.IsDirty||
						_baseStates.IsDirty||
						_companyIdText.IsDirty||
						_companyIdAutoCompleteDatasource.IsDirty||
						_marketIdText.IsDirty||
						_marketIdAutoCompleteDatasource.IsDirty||
						_portals.IsDirty||
						_extraFolders.IsDirty||
						_customQueryResult.IsDirty||
						_customQueryColumns.IsDirty
				;
			}
		}

		public SkinManagementModelGenerated(Nullable<SkinManagementInitActionEnum> initAction, Nullable<SkinManagementPerspectiveEnum> initPerspective)
		{
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;
			this.NodeId = new NodeIdentifier()
			{
				Name = "SkinManagementModel",
				Owner = this,
			};
			
			MatchingResult = new SkinSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(MatchingResult);
				
			SearchCriteria = new SkinSearchQueryParametersModelValueNode();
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
				
			CompanyIdText = new StringValueNode();
			this.AddChildNode(CompanyIdText);
				
			CompanyIdAutoCompleteDatasource = new KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(CompanyIdAutoCompleteDatasource);
				
			MarketIdText = new StringValueNode();
			this.AddChildNode(MarketIdText);
				
			MarketIdAutoCompleteDatasource = new KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(MarketIdAutoCompleteDatasource);
				
			Portals = new PortalModelValueNodeCollectionValueNode();
			this.AddChildNode(Portals);
				
			ExtraFolders = new FolderModelValueNodeCollectionValueNode();
			this.AddChildNode(ExtraFolders);
				
			CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryResult);
				
			CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
			this.AddChildNode(CustomQueryColumns);
				
			Validator = new SkinManagementModelValidator();

		}
		
		#region Copy Properties Region
		#endregion
		
	}
}
