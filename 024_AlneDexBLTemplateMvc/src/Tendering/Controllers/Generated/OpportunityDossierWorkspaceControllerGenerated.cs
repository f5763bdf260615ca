using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierWorkspaceControllerGenerated : BusinessLineControllerBase<OpportunityDossierWorkspaceModel>
	{
		/// <summary>
		/// AreaName of the controller
		/// </summary>
		private const string AREA_NAME = "Tendering";
		/// <summary>
		/// Controller name of the controller
		/// </summary>
		private const string CONTROLLER_NAME = "OpportunityDossierWorkspace";
		/// <summary>
		/// View name of the controller
		/// </summary>
		private const string VIEW_NAME = "OpportunityDossierWorkspace";
		/// <summary>
		/// Current perspective of the workspace
		/// </summary>
		private OpportunityDossierWorkspacePerspectiveEnum? _currentPerspective;

		#region Input parameters

		/// <summary>
		/// Private field with an inital value for a property: property is of type System.String
		/// </summary>
		private System.String _indexallWords2Search;
		/// <summary>
		/// Private field with an inital value for a property: property is of type System.String
		/// </summary>
		private System.String _indexname;
		/// <summary>
		/// Private field with an inital value for a property: property is of type System.String
		/// </summary>
		private System.String _indexreference;
		/// <summary>
		/// Private field with an inital value for a property: property is of type System.String
		/// </summary>
		private System.String _indexdescription;
		/// <summary>
		/// Private field with an inital value for a property: property is of type System.String
		/// </summary>
		private System.String _indexprocedureProfileType;
		/// <summary>
		/// Private field with an inital value for a property: property is of type System.String
		/// </summary>
		private System.String _indexlocation;
		/// <summary>
		/// Private field with an inital value for a property: property is of type System.DateTime
		/// </summary>
		private System.DateTime? _indexcreateDateFrom;
		/// <summary>
		/// Private field with an inital value for a property: property is of type System.DateTime
		/// </summary>
		private System.DateTime? _indexcreateDateTo;
		/// <summary>
		/// Private field with an inital value for a property: property is of type System.DateTime
		/// </summary>
		private System.DateTime? _indexreplyDeadlineFrom;
		/// <summary>
		/// Private field with an inital value for a property: property is of type System.DateTime
		/// </summary>
		private System.DateTime? _indexreplyDeadlineTo;
		/// <summary>
		/// Private field with an inital value for a property: property is of type OpportunityDossierStateDataContract
		/// </summary>
		private OpportunityDossierStateDataContract? _indexbaseState;
		/// <summary>
		/// Private field with an inital value for a property: property is of type System.Int32
		/// </summary>
		private System.Int32? _indexfilteringState;
		/// <summary>
		/// Private field with an inital value for a property: property is of type OpportunityDossierWorkspaceSortingDataContract
		/// </summary>
		private OpportunityDossierWorkspaceSortingDataContract? _indexsortingState;
		/// <summary>
		/// Private field with an inital value for a property: property is of type System.String
		/// </summary>
		private System.String _indexfolderCode;
		/// <summary>
		/// Private field with an inital value for a property: property is of type System.String
		/// </summary>
		private System.String _indexadvSrchFolderCode;
		/// <summary>
		/// Private field with an inital value for a property: property is of type System.String
		/// </summary>
		private System.String _indexselectedDossier;
		/// <summary>
		/// Private field with an inital value for a property: property is of type System.Boolean
		/// </summary>
		private System.Boolean? _indexshowAdvancedSearch;
		/// <summary>
		/// Private field with an inital value for a property: property is of type System.Boolean
		/// </summary>
		private System.Boolean? _indexshowadvancedsearchfields;
		/// <summary>
		/// Private field with an inital value for a property: property is of type System.Int32
		/// </summary>
		private System.Int32? _indexpageidx;
		/// <summary>
		/// Execute search input text: 
		/// </summary>
		private System.String _executeSimpleSearchInputText;
		/// <summary>
		/// Change visibility of the Advanced Search: 
		/// </summary>
		private System.Boolean? _changeAdvancedSearchVisibilityShowAdvancedSearch;
		/// <summary>
		/// Change visibility of the Advanced Search Fields: 
		/// </summary>
		private System.Boolean? _changeAdvancedSearchFieldsVisibilityShowAdvancedSearchFields;
		/// <summary>
		/// Change visibility of the Advanced Search Fields when no results: 
		/// </summary>
		private System.Boolean? _changeAdvancedSearchFieldsVisibilityShowAdvancedSearchFieldsWhenHasNoResults;
		/// <summary>
		/// Save current searchterms and criterias as a folder?: The key to fetch the pop-up model to display
		/// </summary>
		private System.String _saveSearchAsFolderPopUpModelKey;
		/// <summary>
		/// Delete one of the folders in the menu: Extra folder to delete
		/// </summary>
		private System.String _deleteExtraFolderExtraFolderCode;
		/// <summary>
		/// Adding more users to view the dossier as?: The key to fetch the pop-up model to display
		/// </summary>
		private System.String _addViewedByUsersPopUpModelKey;
		/// <summary>
		/// Deleting user to view the dossier as?: The user to delete
		/// </summary>
		private System.String _deleteViewedByUserSelected;
		/// <summary>
		/// Adding more users to reply dossier as?: The key to fetch the pop-up model to display
		/// </summary>
		private System.String _addRepliedByUsersPopUpModelKey;
		/// <summary>
		/// Deleting the selected user?: The user to delete
		/// </summary>
		private System.String _deleteRepliedByUserSelected;
		/// <summary>
		/// Execute search by clicking one of the Extra Folders: 
		/// </summary>
		private System.String _viewOpportunityDossierByExtraFolderExtraFolderCode;
		/// <summary>
		/// Execute search by clicking one of the Extra Folders: Option to view the show advanced search category
		/// </summary>
		private System.Boolean? _viewOpportunityDossierByExtraFolderShowAdvancedSearchCriteria;
		/// <summary>
		/// Select of a Opportunity Dossier: 
		/// </summary>
		private System.String _selectOpportunityDossierOpportunityDossierUId;
		/// <summary>
		/// Select a Finding In Folder: 
		/// </summary>
		private System.String _selectFindingInFolderFolderCode;
		/// <summary>
		/// Select a filter state: 
		/// </summary>
		private System.Int32? _selectFilteringStateCode;
		/// <summary>
		/// Select a sorting state: 
		/// </summary>
		private System.String _selectSortingStateCode;
		/// <summary>
		/// Select an Action in the Context Menu: 
		/// </summary>
		private System.String _selectActionStateCode;
		/// <summary>
		/// On select of opportunity dossier: Reference to unique identifier
		/// </summary>
		private System.String _opportunityDossierSelectChangeContractNoticeRefUniqueIdentifier;

		#endregion

		#region Properties

		//Property that is overridden from base controller class to get the name of the release in which the controller is located
		public override string ReleaseName
		{
			get
			{
				// The release name is fixed here. It is not taken from AREA_NAME or any other
				// constant.
				return "BusinessLine";
			}
		}
		//Property that is overridden from base controller class to get the name of the node (area) in which the controller is located
		public override string AreaName
		{
			get
			{
				return AREA_NAME;
			}
		}
		//Property that is overridden from base controller class to get the name of the controller
		public override string ControllerName
		{
			get
			{
				return CONTROLLER_NAME;
			}
		}
		//Property that is overridden from base controller class to get the name of the view
		public override string ViewName
		{
			get
			{
				return VIEW_NAME;
			}
		}
		//Property that is overridden from base controller class to get the screen code of the controller
		public override string ScreenCode
		{
			get
			{
				// Identifies the screen as release, area and controller joined with dots. The
				// breadcrumb label key is built on this same value followed by ".BreadCrumb", so
				// change both together.
				return "BusinessLine.Tendering.OpportunityDossierWorkspace";
			}
		}
		//Get a name of the master page for this view/controller
		protected override string MasterPageName
		{
			get
			{
				// Selects the Workspace master page, which hosts the layout this screen renders
				// into.
				return "Workspace";
			}
		}

		#endregion

		#region Parameters

		/// <summary>
		/// Execute search input text
		/// </summary>
		public string ExecuteSimpleSearchInputText
		{
			get
			{
				return _executeSimpleSearchInputText;
			}
			set
			{
				_executeSimpleSearchInputText = value;
			}
		}
		/// <summary>
		/// Change visibility of the Advanced Search
		/// </summary>
		public bool? ChangeAdvancedSearchVisibilityShowAdvancedSearch
		{
			get
			{
				return _changeAdvancedSearchVisibilityShowAdvancedSearch;
			}
			set
			{
				_changeAdvancedSearchVisibilityShowAdvancedSearch = value;
			}
		}
		/// <summary>
		/// Change visibility of the Advanced Search Fields
		/// </summary>
		public bool? ChangeAdvancedSearchFieldsVisibilityShowAdvancedSearchFields
		{
			get
			{
				return _changeAdvancedSearchFieldsVisibilityShowAdvancedSearchFields;
			}
			set
			{
				_changeAdvancedSearchFieldsVisibilityShowAdvancedSearchFields = value;
			}
		}
		/// <summary>
		/// Change visibility of the Advanced Search Fields when no results
		/// </summary>
		public bool? ChangeAdvancedSearchFieldsVisibilityShowAdvancedSearchFieldsWhenHasNoResults
		{
			get
			{
				return _changeAdvancedSearchFieldsVisibilityShowAdvancedSearchFieldsWhenHasNoResults;
			}
			set
			{
				_changeAdvancedSearchFieldsVisibilityShowAdvancedSearchFieldsWhenHasNoResults = value;
			}
		}
		/// <summary>
		/// Save current searchterms and criterias as a folder?: The key to fetch the pop-up model to display
		/// </summary>
		public string SaveSearchAsFolderPopUpModelKey
		{
			get
			{
				return _saveSearchAsFolderPopUpModelKey;
			}
			set
			{
				_saveSearchAsFolderPopUpModelKey = value;
			}
		}
		/// <summary>
		/// Delete one of the folders in the menu: Extra folder to delete
		/// </summary>
		public string DeleteExtraFolderExtraFolderCode
		{
			get
			{
				return _deleteExtraFolderExtraFolderCode;
			}
			set
			{
				_deleteExtraFolderExtraFolderCode = value;
			}
		}
		/// <summary>
		/// Adding more users to view the dossier as?: The key to fetch the pop-up model to display
		/// </summary>
		public string AddViewedByUsersPopUpModelKey
		{
			get
			{
				return _addViewedByUsersPopUpModelKey;
			}
			set
			{
				_addViewedByUsersPopUpModelKey = value;
			}
		}
		/// <summary>
		/// Deleting user to view the dossier as?: The user to delete
		/// </summary>
		public string DeleteViewedByUserSelected
		{
			get
			{
				return _deleteViewedByUserSelected;
			}
			set
			{
				_deleteViewedByUserSelected = value;
			}
		}
		/// <summary>
		/// Adding more users to reply dossier as?: The key to fetch the pop-up model to display
		/// </summary>
		public string AddRepliedByUsersPopUpModelKey
		{
			get
			{
				return _addRepliedByUsersPopUpModelKey;
			}
			set
			{
				_addRepliedByUsersPopUpModelKey = value;
			}
		}
		/// <summary>
		/// Deleting the selected user?: The user to delete
		/// </summary>
		public string DeleteRepliedByUserSelected
		{
			get
			{
				return _deleteRepliedByUserSelected;
			}
			set
			{
				_deleteRepliedByUserSelected = value;
			}
		}
		/// <summary>
		/// Execute search by clicking one of the Extra Folders
		/// </summary>
		public string ViewOpportunityDossierByExtraFolderExtraFolderCode
		{
			get
			{
				return _viewOpportunityDossierByExtraFolderExtraFolderCode;
			}
			set
			{
				_viewOpportunityDossierByExtraFolderExtraFolderCode = value;
			}
		}
		/// <summary>
		/// Execute search by clicking one of the Extra Folders: Option to view the show advanced search category
		/// </summary>
		public bool? ViewOpportunityDossierByExtraFolderShowAdvancedSearchCriteria
		{
			get
			{
				return _viewOpportunityDossierByExtraFolderShowAdvancedSearchCriteria;
			}
			set
			{
				_viewOpportunityDossierByExtraFolderShowAdvancedSearchCriteria = value;
			}
		}
		/// <summary>
		/// Select of a Opportunity Dossier
		/// </summary>
		public string SelectOpportunityDossierOpportunityDossierUId
		{
			get
			{
				return _selectOpportunityDossierOpportunityDossierUId;
			}
			set
			{
				_selectOpportunityDossierOpportunityDossierUId = value;
			}
		}
		/// <summary>
		/// Select a Finding In Folder
		/// </summary>
		public string SelectFindingInFolderFolderCode
		{
			get
			{
				return _selectFindingInFolderFolderCode;
			}
			set
			{
				_selectFindingInFolderFolderCode = value;
			}
		}
		/// <summary>
		/// Select a filter state
		/// </summary>
		public int? SelectFilteringStateCode
		{
			get
			{
				return _selectFilteringStateCode;
			}
			set
			{
				_selectFilteringStateCode = value;
			}
		}
		/// <summary>
		/// Select a sorting state
		/// </summary>
		public string SelectSortingStateCode
		{
			get
			{
				return _selectSortingStateCode;
			}
			set
			{
				_selectSortingStateCode = value;
			}
		}
		/// <summary>
		/// Select an Action in the Context Menu
		/// </summary>
		public string SelectActionStateCode
		{
			get
			{
				return _selectActionStateCode;
			}
			set
			{
				_selectActionStateCode = value;
			}
		}
		/// <summary>
		/// On select of opportunity dossier: Reference to unique identifier
		/// </summary>
		public string OpportunityDossierSelectChangeContractNoticeRefUniqueIdentifier
		{
			get
			{
				return _opportunityDossierSelectChangeContractNoticeRefUniqueIdentifier;
			}
			set
			{
				_opportunityDossierSelectChangeContractNoticeRefUniqueIdentifier = value;
			}
		}

		#endregion

		#region Assign of private fields to properties

		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewScript _scrScrollBarForListSetNewDefaultScroll;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewScript _scrScrollBarForList;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewScript _scrScrollBarForListResize;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewScript _scrScrollBarForListResizeElement;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewScript _scrScrollBarForListHideShowSearch;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewScript _scrScrollBarForListBlockNoneDisplay;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewScript _scrScrollBarForListOnActions;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divHeaderPanelDiv;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewButton _btnDeclineOpportunityDossierButton;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewButton _btnCancelOpportunityDossierDeclineButton;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewSpan _spnHeaderSpan;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divSearchDivWrapper;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divSearchDiv;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewTextBox _txtSimpleSearchInput;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewButton _btnSimpleSearchGo;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divAdvancedSearchLinkDiv;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewLink _lnkAdvancedSearchLink;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divFilterDossierDiv;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewInclude<FolderFiltersController, FolderFiltersModel, OpportunityDossierWorkspaceModel> _incFolderFilters;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewForm _frmAdvancedSearchForm;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divSeparator;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewSpan _spnSeparatorSpn;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divAdvancedSearchDiv;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divAdvancedSearchColumnOne;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divglobalKeywordWrapper;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewLabel _lblGlobalKeywordSearchLabel;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewTextBox _txtGlobalKeywordTextbox;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divNameWrapper;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewLabel _lblNameSearchLabel;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewTextBox _txtNameTextbox;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divPPNWrapper;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewLabel _lblProcedureProfileLabel;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewSelect _selProcedureProfileSelect;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divDatesWrapper;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewLabel _lblCreateDateLabel;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divDatesDiv;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divDate1;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDateTimeBox _dtmbCreateDateFromBox;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divDate2;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDateTimeBox _dtmbCreateDateToBox;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewLabel _lblDateSeparator;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divRepliedByWrapper;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewLabel _lblRepliedByLabel;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divRepliedByDiv;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewTag _tagRepliedByTag;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewLink _lnkAddRepliedByUsers;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divAdvancedSearchColumnSecond;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divFindingInWrapper;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewLabel _lblFindingInLabel;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewSelect _selFindingInSelect;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divReferenceWrapper;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewLabel _lblReferenceLabel;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewTextBox _txtReferenceTextbox;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divBuyerWrapper;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewLabel _lblBuyerLabel;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewTextBox _txtBuyerTextbox;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divReplyDeadlinesWrapper;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewLabel _lblReplyDeadlinesLabel;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divReplyDeadlinesDiv;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divReplyDeadline1;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDateTimeBox _dtmbReplyDeadlineFromBox;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divReplyDeadline2;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDateTimeBox _dtmbReplyDeadlineToBox;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewLabel _lblReplyDeadlineSeparator;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divAdvancedSearchColumnThree;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divStatusWrapper;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewLabel _lblStatusLabel;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewSelect _selStatusSelect;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divDescriptionWrapper;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewLabel _lblDescriptionLabel;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewTextBox _txtDescriptionTextbox;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divLocationWrapper;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewLabel _lblLocationLabel;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewTextBox _txtLocationTextbox;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divViewedByWrapper;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewLabel _lblViewedByLabel;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divViewedByDiv;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewTag _tagViewedByTag;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewLink _lnkAddViewedByUsers;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divClearDiv;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divAdvancedSearchActionsDiv;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewLink _lnkSaveSearchAsFolder;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewButton _btnHideAdvancedSearchButton;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewButton _btnShowAdvancedSearchButton;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewButton _btnSearchButton;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewLink _lnkResetSearchLink;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divClearDiv2;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divOpportunityDossierFilterAndOrderingDiv;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewTable _tblOpportunityDossierFilterAndOrderingTable;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewTableRow _trOpportunityDossierFilterAndOrderingRow;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewTableCell _tdOpportunityDossierFilterCell;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewSelect _selFilteringStatesSel;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewTableCell _tdOpportunityDossierOrderingCell;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewSelect _selSortingStatesSel;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divAlertWidgetDiv;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewTable _tblAlertTable;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewTableRow _trAlertRow;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewTableCell _tdLabelCell;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewSpan _spnLabelSpan;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewTableCell _tdCloseCell;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewImage _imgCloseImageP2Gen;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divOpportunityDossierListDiv;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewFlatTree _fltOpportunityDossierListFT;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divScrollbarOpportunityDossierListFT;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divScrollbarOpportunityDossierListFTContent;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divOpportunityDossierActionsAndPagingDiv;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewTable _tblOpportunityDossierActionsAndPagingTable;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewTableRow _trOpportunityDossierActionsAndPagingRow;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewTableCell _tdOpportunityDossierActionsCell;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewContextMenu _cmActionsContextMenu;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewTableCell _tdOpportunityDossierPagingCell;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewSpan _spnOpportunityDossiersCountLbl;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewSpan _spnOpportunityDossiersCount;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewForm _frmOpportunityDossierDetailForm;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divOpportunityDossierDetailWrapper;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewInclude<OpportunityDossierWorkspaceDetailController, OpportunityDossierWorkspaceDetailModel, OpportunityDossierWorkspaceModel> _incOpportunityDossierDetail;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewDiv _divOpportunityDossierNothingSelected;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewImage _imgNothingSelectedImage;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewBreakline _divOpportunityDossierNothingSelectedBrkBreaklineNothingSelected;
		/// <summary>
		/// Protected field that holds a component obtained from the view definition
		/// </summary>
		protected MVCViewSpan _spnNothingSelected;

		#endregion

		/// <summary>
		/// Builds the breadcrumb for this screen once per controller instance and publishes it
		/// through ViewData. Items are added to _list in order: first this screen's own label, then
		/// the link back to the work area. Any component that renders the breadcrumb sees them in
		/// that order.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			// When _breadcrumb is already set, nothing is rebuilt and ViewData is not written
			// again. Whatever set the field earlier must also have stored it in ViewData, or the
			// view will not find it.
			if (_breadcrumb == null)
			{
				_breadcrumb = new MVCViewBreadCrumb()
				{
					Id = "breadcrumb",
					Controller = this,
					_list = new System.Collections.Generic.List<MVCViewElement>()
				};

				// The label's key is this screen's own ScreenCode followed by ".BreadCrumb". It is
				// a label rather than a link, so the current screen is shown but cannot be
				// clicked.
				var _nBreadCrumbLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierWorkspace.BreadCrumb")
				{
					Controller = this,
					CssClass = @"BreadCrumbLabel"
				};

				// Fixed display text for the current screen's crumb.
				_nBreadCrumbLabel.Text = new StringValueWrapper("Opportunity Dossier Management");
				_breadcrumb._list.Add(_nBreadCrumbLabel);
				
				// The link's key follows the same pattern as the label: the target screen code
				// followed by ".BreadCrumb".
				var _nBreadCrumbLink =  new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
				{
					Controller = this,
					CssClass = @"BreadCrumbLink"
				};

				// The leading space in this text is part of the value and is rendered as written.
				_nBreadCrumbLink.Text = new StringValueWrapper(" Work Area");
				_breadcrumb._list.Add(_nBreadCrumbLink);
				// Clicking the link redirects to the Index action of the WorkArea controller in
				// the Common area of the Marketplace release. These four values must together name
				// an existing action, because the trigger does not check them here.
				_nBreadCrumbLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					ActionName = "Index",
					AreaName = "Common",
					ControllerName = "WorkArea",
					ReleaseName = "Marketplace"
				});

				// Records the screen the breadcrumb can return to. This string has to stay the
				// same as the one returned by BreadCrumbAvailabledScreenCodes, so that both
				// describe the same target.
				_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
				

				// The view reads the breadcrumb under this key. It is stored only after every item
				// and trigger has been added, so the view always gets the complete chain.
				ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}
		/// <summary>
		/// Returns the screen codes the breadcrumb may navigate to, here only the work area. The
		/// list is built on the first call and cached in availableScreenCodes. Later calls return
		/// the same instance, so any change a caller makes to it lasts for the rest of the
		/// controller's life.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// Lazy creation. The field stays null until the first call, so read it through this
			// method rather than directly.
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				// Must match the screen code added to _breadcrumb.ScreenCodes in
				// InitializeBreadCrumbElement.
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
			}

			return availableScreenCodes;
		}

		/// <summary>
		/// Builds the script element that defines the scroll refresh function for the dossier list.
		/// The null check makes repeated calls harmless: the element is created and stored in
		/// ViewData only once per controller instance, and later calls do nothing.
		/// </summary>
		public virtual void InitializeScrollBarForListSetNewDefaultScrollElement()
		{
			// A second call would otherwise create a new script element and overwrite the ViewData
			// entry. The check keeps any changes made to the first element after it was created.
			if (_scrScrollBarForListSetNewDefaultScroll == null)
			{
				// The Id here matches the ViewData key below, so the view can find the script
				// under either name. Change both together.
				_scrScrollBarForListSetNewDefaultScroll = new MVCViewScript()
				{
					Controller = this,
					Id = "scrScrollBarForListSetNewDefaultScroll"
				};

				// Defines the global setNewDefaultScrollRefresh function, which passes the list
				// element id, the scrollbar container id and the scrollbar content id to
				// setNewDefaultScrollList. These three ids must stay equal to the Id values of the
				// flat tree and the two scrollbar divs, or the script will look up elements that
				// are not on the page. The function must be emitted before any script that calls
				// it runs.
				_scrScrollBarForListSetNewDefaultScroll.Text = new StringValueWrapper("function setNewDefaultScrollRefresh() { setNewDefaultScrollList('fltOpportunityDossierListFT', 'divScrollbarOpportunityDossierListFT', 'divScrollbarOpportunityDossierListFTContent', true); } ");

				// The view reads the script from ViewData under this key. Renaming the key without
				// changing the view means the function is never emitted, and the ready handler
				// then calls an undefined function.
				ViewData["scrScrollBarForListSetNewDefaultScroll"] = _scrScrollBarForListSetNewDefaultScroll;
			}
		}
		/// <summary>
		/// Builds the script element that runs the scroll refresh after page load. Like the other
		/// initializers, it is lazy and creates the element at most once per controller instance.
		/// </summary>
		public virtual void InitializeScrollBarForListElement()
		{
			// Same once-only guard as the other scripts. Any later change to the element's Text
			// has to be made on this same instance.
			if (_scrScrollBarForList == null)
			{
				// Registers the ready-handler script. It works only together with the script from
				// InitializeScrollBarForListSetNewDefaultScrollElement, which defines the function
				// it calls.
				_scrScrollBarForList = new MVCViewScript()
				{
					Controller = this,
					Id = "scrScrollBarForList"
				};

				// Calls setNewDefaultScrollRefresh once the document is ready. By then the whole
				// page has been parsed, so both the list markup and the function registered by
				// InitializeScrollBarForListSetNewDefaultScrollElement are present. If that other
				// script is not rendered, this call fails in the browser when it runs.
				_scrScrollBarForList.Text = new StringValueWrapper("jQuery(document).ready(function () { setNewDefaultScrollRefresh(); }); ");

				// Stored under the same name as its Id, following the same convention as the other
				// scripts.
				ViewData["scrScrollBarForList"] = _scrScrollBarForList;
			}
		}

		/// <summary>
		/// Cache for BreadCrumbAvailabledScreenCodes. It is null until the first call, then holds
		/// the single shared list.
		/// </summary>
		private List<string> availableScreenCodes;
	}
}
