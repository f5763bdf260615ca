/*
 * Holds the generated part of an abstract controller for the community event-subscription
 * management screen, on top of
 * CommunityManagementControllerBase<EventSubscriptionCommunityManagementModel>. It fixes the area,
 * controller, view, release and screen-code strings and declares protected fields for every view
 * element of the page, leaving them unassigned. For each action (Index, ChangePagingStyle,
 * ResultListGoToPage, SaveSearchAjax, QuickSearchAjax, AdvancedSearchAjax, Folder, DeleteFolder)
 * it keeps its own set of private fields. Write-only properties fill those fields and set
 * inherited change flags (HasIndexParamsChanged, HasQuickSearchChanged, HasAdvancedSearchChanged
 * and others). Code elsewhere in the class can then tell which action received input and whether
 * the quick or advanced search criteria moved. The constructor lists the screen codes this
 * controller accepts.
 */
using AlneDex.Mvc.Community.Events.Models;     
using Fenlalio.CommonLibrary.Common;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated 
{
	public abstract partial class EventSubscriptionCommunityManagementControllerGenerated : CommunityManagementControllerBase<EventSubscriptionCommunityManagementModel>
	{
	#region Constants Input		
	/// <summary>
	/// These three constants are the only values returned by the AreaName, ControllerName and
	/// ViewName overrides, so renaming one changes the route or view the base class resolves.
	/// Controller and view share the same string.
	/// </summary>
	private const string AREA_NAME = "Events";
		private const string CONTROLLER_NAME = "EventSubscriptionCommunityManagement";
		private const string VIEW_NAME = "EventSubscriptionCommunityManagement";
	#endregion

	#region Perspective Parameters Input
		/// <summary>
		/// Starts as null and is filled only through the CurrentPerspective setter. It is held
		/// apart from _givenPerspective, so a perspective passed in and the one in effect can
		/// differ.
		/// </summary>
		private EventSubscriptionCommunityManagementPerspectiveEnum? _currentPerspective;

		/// <summary>
		/// This property is write-only. The value can be read only through the private field, which
		/// only code inside this class, including its other partial declarations, can reach.
		/// </summary>
		public virtual EventSubscriptionCommunityManagementPerspectiveEnum? CurrentPerspective
		{
			set 
			{
				this._currentPerspective = value;
			}
		}
	#endregion
	#region Controls Definition
	
		/// <summary>
		/// Each view element is a protected field so derived controllers can build and use it, and
		/// this file assigns none of them, so each stays null until other code creates it. Field
		/// names chain the names of the enclosing table, row and cell, as in main table, top row,
		/// cell 1, toolbar.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblMainTable;
		protected MVCViewTableRow _tblMainTableTrRowTop;
		protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		/// <summary>
		/// The toolbar widget is typed on PerpectiveFoldersEnum, the same enum
		/// GetPerpectiveFoldersSelectedItem returns, so the selected toolbar item and that method
		/// share one value set.
		/// </summary>
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
		/// <summary>
		/// The create and close-popup buttons and the back link belong to the perpective-folders
		/// toolbar in the top row.
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
		protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
		protected MVCViewTableRow _tblMainTableTrRowMiddle;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
		/// <summary>
		/// The search widget sits in the middle row's widget cell. The fields after it, two
		/// word-search boxes and seven criteria inputs, have no prefix in their names.
		/// </summary>
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		/// <summary>
		/// There are two free-text boxes, one for the quick and one for the advanced layout. Both
		/// bear the AllWords2Search name that each action's parameter group also uses.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2Search;
		protected MVCViewTextBox _txtAllWords2SearchAdvanced;
		/// <summary>
		/// The seven inputs from here to _selState carry the same names as the advanced criteria
		/// every search action takes: Name, EventName, Description, JobType, BeginDate, EndDate,
		/// State. Job type and state use selects, and the two dates use date-time boxes.
		/// </summary>
		protected MVCViewTextBox _txtName;
		protected MVCViewTextBox _txtEventName;
		protected MVCViewTextBox _txtDescription;
		protected MVCViewSelect _selJobType;
		protected MVCViewDateTimeBox _dtmbBeginDate;
		protected MVCViewDateTimeBox _dtmbEndDate;
		protected MVCViewSelect _selState;
		/// <summary>
		/// The go and search buttons and the collapse and advanced-search links switch or submit
		/// the search area above the grid.
		/// </summary>
		protected MVCViewButton _btnGoButton;
		protected MVCViewButton _btnSearchButton;
		protected MVCViewLink _lnkCollapseFields;
		protected MVCViewLink _lnkAdvancedSearch;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		/// <summary>
		/// The title row has five spans: advanced-search title, quick-search title, the
		/// filtering-over text, and a grid title with a separate end part.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
		/// <summary>
		/// The search summary text is an ellipsis span, which fits a long criteria description in
		/// one cell. The buttons cell beside it holds the reset-search and save-search links.
		/// </summary>
		protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
		/// <summary>
		/// There are two result grids, a fixed MVCViewGrid and an MVCViewDynamicGrid for
		/// custom-query results. Each has its own change-paging-style link, matching the separate
		/// ChangePagingStyle parameter group.
		/// </summary>
		protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
		protected MVCViewDynamicGrid _grdCustomQueryResultGrid;
		protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
		protected MVCViewTableRow _tblMainTableTrRowBottom;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
		protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
		protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
		/// <summary>
		/// The bottom row has three link boxes split by separator cells: options, folders and
		/// tools. Options owns the create, activate, deactivate and delete links, and folders owns
		/// the four perspective links.
		/// </summary>
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
		protected MVCViewLink _lnkCreateBoxLink;
		protected MVCViewLink _lnkActivateBoxLink;
		protected MVCViewLink _lnkDeactivateBoxLink;
		protected MVCViewLink _lnkDeleteBoxLink;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
		/// <summary>
		/// These four perspective links are last modified, all, active and inactive. They are the
		/// link-box entries for switching the listed subset.
		/// </summary>
		protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
		protected MVCViewLink _lnkAllPerspectiveBoxLink;
		protected MVCViewLink _lnkActivePerspectiveBoxLink;
		protected MVCViewLink _lnkInactivePerspectiveBoxLink;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
		/// <summary>
		/// The base version always returns null, meaning no folder selected. It is virtual so a
		/// derived controller can override it to report the toolbar's real choice.
		/// </summary>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
		{
			return default(PerpectiveFoldersEnum?);
		}
		
	#endregion
		#region Index Parameters Input

		/// <summary>
		/// The perspective requested by the caller, filled only by the GivenPerspective setter. It
		/// is kept apart from _currentPerspective.
		/// </summary>
		private EventSubscriptionCommunityManagementPerspectiveEnum? _givenPerspective;
		/// <summary>
		/// The Index action's input. Every field here is nullable or a string and stays null until
		/// its setter runs, so null means the request did not supply that value.
		/// </summary>
		private string _indexAllWords2Search;
		private int? _indexPageNumber;
		private long? _indexStartIdx;
		private long? _indexEndIdx;
		private int? _indexCurrentPagingStyle;
		private bool? _indexDisplayAdvancedParams;
		private EventSubscriptionIndexedSearchCommunityOrderParamDataContract? _indexOrderParam;
		private bool? _indexSearchExecuted;
		private string _indexName;
		private string _indexEventName;
		private string _indexDescription;
		private EventSubscriptionJobTypeDataContract? _indexJobType;
		private System.DateTime? _indexBeginDate;
		private System.DateTime? _indexEndDate;
		private BaseStateDataContract? _indexState;
		/// <summary>
		/// AreaName, ControllerName and ViewName are fixed here by the constants above, so derived
		/// classes cannot vary them unless they override again.
		/// </summary>
		public  override string AreaName 
		{
			get { return AREA_NAME; }
		}

		public  override string ControllerName 
		{
			get { return CONTROLLER_NAME; }
		}

		public  override string ViewName 
		{
			get { return VIEW_NAME; }
		}

		
		/// <summary>
		/// The release name is a literal "Community" and does not come from a constant.
		/// </summary>
		public override string ReleaseName
		{
			get 
			{
				return "Community"; 
			}
		}

		/// <summary>
		/// This value equals the first entry the constructor puts into availableScreenCodes, so the
		/// controller's own screen is always among the accepted codes.
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				return "Community.Events.EventSubscriptionCommunityManagement";
			}		
		}

		/// <summary>
		/// Write-only like CurrentPerspective. Setting it does not touch any change flag.
		/// </summary>
		public virtual EventSubscriptionCommunityManagementPerspectiveEnum? GivenPerspective
		{
			set
			{
				this._givenPerspective = value;
			}
		}

		/// <summary>
		/// Free text counts as quick-search input, so this setter raises HasQuickSearchChanged as
		/// well as the Index flag. Setting it to null or "" still raises both, since the setter
		/// never compares values.
		/// </summary>
		public virtual string IndexAllWords2Search
		{
			set 
			{
				this._indexAllWords2Search = value;
				this.HasQuickSearchChanged = true;
				this.HasIndexParamsChanged = true;
			}		
		}
	
		/// <summary>
		/// Paging values such as page number, start and end index and paging style raise only
		/// HasIndexParamsChanged. Changing the page alone does not mark either search kind as
		/// changed.
		/// </summary>
		public virtual int? IndexPageNumber
		{
			set 
			{
				this._indexPageNumber = value;
				this.HasIndexParamsChanged = true;
			}		
		}
	
		public virtual long? IndexStartIdx
		{
			set 
			{
				this._indexStartIdx = value;
				this.HasIndexParamsChanged = true;
			}		
		}
	
		public virtual long? IndexEndIdx
		{
			set 
			{
				this._indexEndIdx = value;
				this.HasIndexParamsChanged = true;
			}		
		}
	
		public virtual int? IndexCurrentPagingStyle
		{
			set 
			{
				this._indexCurrentPagingStyle = value;
				this.HasIndexParamsChanged = true;
			}		
		}
	
		public virtual bool? IndexDisplayAdvancedParams
		{
			set 
			{
				this._indexDisplayAdvancedParams = value;
				this.HasIndexParamsChanged = true;
			}		
		}
	
		/// <summary>
		/// The setter's parameter has no ? annotation while the backing field does. Until this
		/// setter runs the field remains null.
		/// </summary>
		public virtual EventSubscriptionIndexedSearchCommunityOrderParamDataContract IndexOrderParam
		{
			set 
			{
				this._indexOrderParam = value;
				this.HasIndexParamsChanged = true;
			}		
		}
	
		/// <summary>
		/// SearchExecuted is stored with paging values and, like them, raises only the Index flag.
		/// </summary>
		public virtual bool? IndexSearchExecuted
		{
			set 
			{
				this._indexSearchExecuted = value;
				this.HasIndexParamsChanged = true;
			}		
		}
	
		/// <summary>
		/// Each of the seven criteria setters in this group raises HasAdvancedSearchChanged plus
		/// the Index flag. For example, setting IndexName = "x" sets both flags even if the same
		/// name was already stored.
		/// </summary>
		public virtual string IndexName
		{
			set 
			{
				this._indexName = value;
				this.HasAdvancedSearchChanged = true;
				this.HasIndexParamsChanged = true;
			}		
		}
	
		public virtual string IndexEventName
		{
			set 
			{
				this._indexEventName = value;
				this.HasAdvancedSearchChanged = true;
				this.HasIndexParamsChanged = true;
			}		
		}
	
		public virtual string IndexDescription
		{
			set 
			{
				this._indexDescription = value;
				this.HasAdvancedSearchChanged = true;
				this.HasIndexParamsChanged = true;
			}		
		}
	
		/// <summary>
		/// The job-type criterion uses the same dual-flag rule as the text criteria, as do both
		/// dates and the state below.
		/// </summary>
		public virtual EventSubscriptionJobTypeDataContract IndexJobType
		{
			set 
			{
				this._indexJobType = value;
				this.HasAdvancedSearchChanged = true;
				this.HasIndexParamsChanged = true;
			}		
		}
	
		public virtual System.DateTime? IndexBeginDate
		{
			set 
			{
				this._indexBeginDate = value;
				this.HasAdvancedSearchChanged = true;
				this.HasIndexParamsChanged = true;
			}		
		}
	
		public virtual System.DateTime? IndexEndDate
		{
			set 
			{
				this._indexEndDate = value;
				this.HasAdvancedSearchChanged = true;
				this.HasIndexParamsChanged = true;
			}		
		}
	
		/// <summary>
		/// This is the last Index criterion. Together with the six before it, it makes up the set
		/// of values that marks the advanced search as changed.
		/// </summary>
		public virtual BaseStateDataContract IndexState
		{
			set 
			{
				this._indexState = value;
				this.HasAdvancedSearchChanged = true;
				this.HasIndexParamsChanged = true;
			}		
		}		
		#endregion
		#region ChangePagingStyle Parameters Input

		/// <summary>
		/// This group repeats the Index parameters for the change-paging-style action in its own
		/// fields. Values sent to one action therefore never overwrite another's, and each raises
		/// HasChangePagingStyleParamsChanged.
		/// </summary>
		private string _changePagingStyleAllWords2Search;
		private int? _changePagingStylePageNumber;
		private long? _changePagingStyleStartIdx;
		private long? _changePagingStyleEndIdx;
		private int? _changePagingStyleCurrentPagingStyle;
		private bool? _changePagingStyleDisplayAdvancedParams;
		private EventSubscriptionIndexedSearchCommunityOrderParamDataContract? _changePagingStyleOrderParam;
		private bool? _changePagingStyleSearchExecuted;
		private string _changePagingStyleName;
		private string _changePagingStyleEventName;
		private string _changePagingStyleDescription;
		private EventSubscriptionJobTypeDataContract? _changePagingStyleJobType;
		private System.DateTime? _changePagingStyleBeginDate;
		private System.DateTime? _changePagingStyleEndDate;
		private BaseStateDataContract? _changePagingStyleState;
		
		/// <summary>
		/// As in Index, free text also raises HasQuickSearchChanged.
		/// </summary>
		public virtual string ChangePagingStyleAllWords2Search
		{
			set 
			{
				this._changePagingStyleAllWords2Search = value;
				this.HasQuickSearchChanged = true;
				this.HasChangePagingStyleParamsChanged = true;
			}		
		}
	
		public virtual int? ChangePagingStylePageNumber
		{
			set 
			{
				this._changePagingStylePageNumber = value;
				this.HasChangePagingStyleParamsChanged = true;
			}		
		}
	
		public virtual long? ChangePagingStyleStartIdx
		{
			set 
			{
				this._changePagingStyleStartIdx = value;
				this.HasChangePagingStyleParamsChanged = true;
			}		
		}
	
		public virtual long? ChangePagingStyleEndIdx
		{
			set 
			{
				this._changePagingStyleEndIdx = value;
				this.HasChangePagingStyleParamsChanged = true;
			}		
		}
	
		public virtual int? ChangePagingStyleCurrentPagingStyle
		{
			set 
			{
				this._changePagingStyleCurrentPagingStyle = value;
				this.HasChangePagingStyleParamsChanged = true;
			}		
		}
	
		public virtual bool? ChangePagingStyleDisplayAdvancedParams
		{
			set 
			{
				this._changePagingStyleDisplayAdvancedParams = value;
				this.HasChangePagingStyleParamsChanged = true;
			}		
		}
	
		/// <summary>
		/// Ordering is kept per action as well. Changing the paging style with a given order leaves
		/// _indexOrderParam untouched.
		/// </summary>
		public virtual EventSubscriptionIndexedSearchCommunityOrderParamDataContract ChangePagingStyleOrderParam
		{
			set 
			{
				this._changePagingStyleOrderParam = value;
				this.HasChangePagingStyleParamsChanged = true;
			}		
		}
	
		public virtual bool? ChangePagingStyleSearchExecuted
		{
			set 
			{
				this._changePagingStyleSearchExecuted = value;
				this.HasChangePagingStyleParamsChanged = true;
			}		
		}
	
		/// <summary>
		/// The seven criteria in this group raise HasAdvancedSearchChanged, following the Index
		/// pattern.
		/// </summary>
		public virtual string ChangePagingStyleName
		{
			set 
			{
				this._changePagingStyleName = value;
				this.HasAdvancedSearchChanged = true;
				this.HasChangePagingStyleParamsChanged = true;
			}		
		}
	
		public virtual string ChangePagingStyleEventName
		{
			set 
			{
				this._changePagingStyleEventName = value;
				this.HasAdvancedSearchChanged = true;
				this.HasChangePagingStyleParamsChanged = true;
			}		
		}
	
		public virtual string ChangePagingStyleDescription
		{
			set 
			{
				this._changePagingStyleDescription = value;
				this.HasAdvancedSearchChanged = true;
				this.HasChangePagingStyleParamsChanged = true;
			}		
		}
	
		public virtual EventSubscriptionJobTypeDataContract ChangePagingStyleJobType
		{
			set 
			{
				this._changePagingStyleJobType = value;
				this.HasAdvancedSearchChanged = true;
				this.HasChangePagingStyleParamsChanged = true;
			}		
		}
	
		public virtual System.DateTime? ChangePagingStyleBeginDate
		{
			set 
			{
				this._changePagingStyleBeginDate = value;
				this.HasAdvancedSearchChanged = true;
				this.HasChangePagingStyleParamsChanged = true;
			}		
		}
	
		public virtual System.DateTime? ChangePagingStyleEndDate
		{
			set 
			{
				this._changePagingStyleEndDate = value;
				this.HasAdvancedSearchChanged = true;
				this.HasChangePagingStyleParamsChanged = true;
			}		
		}
	
		public virtual BaseStateDataContract ChangePagingStyleState
		{
			set 
			{
				this._changePagingStyleState = value;
				this.HasAdvancedSearchChanged = true;
				this.HasChangePagingStyleParamsChanged = true;
			}		
		}		
		#endregion
		#region ResultListGoToPage Parameters Input

		/// <summary>
		/// The go-to-page action's copy of the same fifteen parameters. Its setters raise
		/// HasResultListGoToPageParamsChanged.
		/// </summary>
		private string _resultListGoToPageAllWords2Search;
		private int? _resultListGoToPagePageNumber;
		private long? _resultListGoToPageStartIdx;
		private long? _resultListGoToPageEndIdx;
		private int? _resultListGoToPageCurrentPagingStyle;
		private bool? _resultListGoToPageDisplayAdvancedParams;
		private EventSubscriptionIndexedSearchCommunityOrderParamDataContract? _resultListGoToPageOrderParam;
		private bool? _resultListGoToPageSearchExecuted;
		private string _resultListGoToPageName;
		private string _resultListGoToPageEventName;
		private string _resultListGoToPageDescription;
		private EventSubscriptionJobTypeDataContract? _resultListGoToPageJobType;
		private System.DateTime? _resultListGoToPageBeginDate;
		private System.DateTime? _resultListGoToPageEndDate;
		private BaseStateDataContract? _resultListGoToPageState;
		
		/// <summary>
		/// The free text again raises the quick-search flag along with this group's flag.
		/// </summary>
		public virtual string ResultListGoToPageAllWords2Search
		{
			set 
			{
				this._resultListGoToPageAllWords2Search = value;
				this.HasQuickSearchChanged = true;
				this.HasResultListGoToPageParamsChanged = true;
			}		
		}
	
		public virtual int? ResultListGoToPagePageNumber
		{
			set 
			{
				this._resultListGoToPagePageNumber = value;
				this.HasResultListGoToPageParamsChanged = true;
			}		
		}
	
		public virtual long? ResultListGoToPageStartIdx
		{
			set 
			{
				this._resultListGoToPageStartIdx = value;
				this.HasResultListGoToPageParamsChanged = true;
			}		
		}
	
		public virtual long? ResultListGoToPageEndIdx
		{
			set 
			{
				this._resultListGoToPageEndIdx = value;
				this.HasResultListGoToPageParamsChanged = true;
			}		
		}
	
		public virtual int? ResultListGoToPageCurrentPagingStyle
		{
			set 
			{
				this._resultListGoToPageCurrentPagingStyle = value;
				this.HasResultListGoToPageParamsChanged = true;
			}		
		}
	
		public virtual bool? ResultListGoToPageDisplayAdvancedParams
		{
			set 
			{
				this._resultListGoToPageDisplayAdvancedParams = value;
				this.HasResultListGoToPageParamsChanged = true;
			}		
		}
	
		public virtual EventSubscriptionIndexedSearchCommunityOrderParamDataContract ResultListGoToPageOrderParam
		{
			set 
			{
				this._resultListGoToPageOrderParam = value;
				this.HasResultListGoToPageParamsChanged = true;
			}		
		}
	
		public virtual bool? ResultListGoToPageSearchExecuted
		{
			set 
			{
				this._resultListGoToPageSearchExecuted = value;
				this.HasResultListGoToPageParamsChanged = true;
			}		
		}
	
		/// <summary>
		/// As in Index and ChangePagingStyle, criteria setters here also raise
		/// HasAdvancedSearchChanged.
		/// </summary>
		public virtual string ResultListGoToPageName
		{
			set 
			{
				this._resultListGoToPageName = value;
				this.HasAdvancedSearchChanged = true;
				this.HasResultListGoToPageParamsChanged = true;
			}		
		}
	
		public virtual string ResultListGoToPageEventName
		{
			set 
			{
				this._resultListGoToPageEventName = value;
				this.HasAdvancedSearchChanged = true;
				this.HasResultListGoToPageParamsChanged = true;
			}		
		}
	
		public virtual string ResultListGoToPageDescription
		{
			set 
			{
				this._resultListGoToPageDescription = value;
				this.HasAdvancedSearchChanged = true;
				this.HasResultListGoToPageParamsChanged = true;
			}		
		}
	
		public virtual EventSubscriptionJobTypeDataContract ResultListGoToPageJobType
		{
			set 
			{
				this._resultListGoToPageJobType = value;
				this.HasAdvancedSearchChanged = true;
				this.HasResultListGoToPageParamsChanged = true;
			}		
		}
	
		public virtual System.DateTime? ResultListGoToPageBeginDate
		{
			set 
			{
				this._resultListGoToPageBeginDate = value;
				this.HasAdvancedSearchChanged = true;
				this.HasResultListGoToPageParamsChanged = true;
			}		
		}
	
		public virtual System.DateTime? ResultListGoToPageEndDate
		{
			set 
			{
				this._resultListGoToPageEndDate = value;
				this.HasAdvancedSearchChanged = true;
				this.HasResultListGoToPageParamsChanged = true;
			}		
		}
	
		public virtual BaseStateDataContract ResultListGoToPageState
		{
			set 
			{
				this._resultListGoToPageState = value;
				this.HasAdvancedSearchChanged = true;
				this.HasResultListGoToPageParamsChanged = true;
			}		
		}		
		#endregion
		#region SaveSearchAjax Parameters Input

		/// <summary>
		/// The save-search action keeps a popup model key before the usual parameters. No setter in
		/// this region assigns that key.
		/// </summary>
		private string _saveSearchAjaxPopupModelKey;
		private string _saveSearchAjaxAllWords2Search;
		private int? _saveSearchAjaxPageNumber;
		private long? _saveSearchAjaxStartIdx;
		private long? _saveSearchAjaxEndIdx;
		private int? _saveSearchAjaxCurrentPagingStyle;
		private bool? _saveSearchAjaxDisplayAdvancedParams;
		private EventSubscriptionIndexedSearchCommunityOrderParamDataContract? _saveSearchAjaxOrderParam;
		private bool? _saveSearchAjaxSearchExecuted;
		private string _saveSearchAjaxName;
		private string _saveSearchAjaxEventName;
		private string _saveSearchAjaxDescription;
		private EventSubscriptionJobTypeDataContract? _saveSearchAjaxJobType;
		private System.DateTime? _saveSearchAjaxBeginDate;
		private System.DateTime? _saveSearchAjaxEndDate;
		private BaseStateDataContract? _saveSearchAjaxState;
		
	
		/// <summary>
		/// In this group every setter, including free text and criteria, raises only
		/// HasSaveSearchAjaxParamsChanged. Saving a search therefore never marks the quick or
		/// advanced search as changed.
		/// </summary>
		public virtual string SaveSearchAjaxAllWords2Search
		{
			set 
			{
				this._saveSearchAjaxAllWords2Search = value;
				this.HasSaveSearchAjaxParamsChanged = true;
			}		
		}
	
		public virtual int? SaveSearchAjaxPageNumber
		{
			set 
			{
				this._saveSearchAjaxPageNumber = value;
				this.HasSaveSearchAjaxParamsChanged = true;
			}		
		}
	
		public virtual long? SaveSearchAjaxStartIdx
		{
			set 
			{
				this._saveSearchAjaxStartIdx = value;
				this.HasSaveSearchAjaxParamsChanged = true;
			}		
		}
	
		public virtual long? SaveSearchAjaxEndIdx
		{
			set 
			{
				this._saveSearchAjaxEndIdx = value;
				this.HasSaveSearchAjaxParamsChanged = true;
			}		
		}
	
		public virtual int? SaveSearchAjaxCurrentPagingStyle
		{
			set 
			{
				this._saveSearchAjaxCurrentPagingStyle = value;
				this.HasSaveSearchAjaxParamsChanged = true;
			}		
		}
	
		public virtual bool? SaveSearchAjaxDisplayAdvancedParams
		{
			set 
			{
				this._saveSearchAjaxDisplayAdvancedParams = value;
				this.HasSaveSearchAjaxParamsChanged = true;
			}		
		}
	
		public virtual EventSubscriptionIndexedSearchCommunityOrderParamDataContract SaveSearchAjaxOrderParam
		{
			set 
			{
				this._saveSearchAjaxOrderParam = value;
				this.HasSaveSearchAjaxParamsChanged = true;
			}		
		}
	
		public virtual bool? SaveSearchAjaxSearchExecuted
		{
			set 
			{
				this._saveSearchAjaxSearchExecuted = value;
				this.HasSaveSearchAjaxParamsChanged = true;
			}		
		}
	
		/// <summary>
		/// Unlike the Index, ChangePagingStyle and ResultListGoToPage criteria, this one sets only
		/// the save-search flag.
		/// </summary>
		public virtual string SaveSearchAjaxName
		{
			set 
			{
				this._saveSearchAjaxName = value;
				this.HasSaveSearchAjaxParamsChanged = true;
			}		
		}
	
		public virtual string SaveSearchAjaxEventName
		{
			set 
			{
				this._saveSearchAjaxEventName = value;
				this.HasSaveSearchAjaxParamsChanged = true;
			}		
		}
	
		public virtual string SaveSearchAjaxDescription
		{
			set 
			{
				this._saveSearchAjaxDescription = value;
				this.HasSaveSearchAjaxParamsChanged = true;
			}		
		}
	
		public virtual EventSubscriptionJobTypeDataContract SaveSearchAjaxJobType
		{
			set 
			{
				this._saveSearchAjaxJobType = value;
				this.HasSaveSearchAjaxParamsChanged = true;
			}		
		}
	
		public virtual System.DateTime? SaveSearchAjaxBeginDate
		{
			set 
			{
				this._saveSearchAjaxBeginDate = value;
				this.HasSaveSearchAjaxParamsChanged = true;
			}		
		}
	
		public virtual System.DateTime? SaveSearchAjaxEndDate
		{
			set 
			{
				this._saveSearchAjaxEndDate = value;
				this.HasSaveSearchAjaxParamsChanged = true;
			}		
		}
	
		public virtual BaseStateDataContract SaveSearchAjaxState
		{
			set 
			{
				this._saveSearchAjaxState = value;
				this.HasSaveSearchAjaxParamsChanged = true;
			}		
		}		
		#endregion
		#region QuickSearchAjax Parameters Input

		/// <summary>
		/// The quick-search action takes only free text and the advanced-panel toggle, with no
		/// paging, ordering or criteria.
		/// </summary>
		private string _quickSearchAjaxAllWords2Search;
		private bool? _quickSearchAjaxDisplayAdvancedParams;
		
		/// <summary>
		/// Raises HasQuickSearchChanged along with this group's own flag.
		/// </summary>
		public virtual string QuickSearchAjaxAllWords2Search
		{
			set 
			{
				this._quickSearchAjaxAllWords2Search = value;
				this.HasQuickSearchChanged = true;
				this.HasQuickSearchAjaxParamsChanged = true;
			}		
		}
	
		/// <summary>
		/// Toggling the advanced panel raises only HasQuickSearchAjaxParamsChanged.
		/// </summary>
		public virtual bool? QuickSearchAjaxDisplayAdvancedParams
		{
			set 
			{
				this._quickSearchAjaxDisplayAdvancedParams = value;
				this.HasQuickSearchAjaxParamsChanged = true;
			}		
		}		
		#endregion
		#region AdvancedSearchAjax Parameters Input

		/// <summary>
		/// The advanced-search action carries the full parameter set in its own fields. Its setters
		/// raise HasAdvancedSearchAjaxParamsChanged.
		/// </summary>
		private string _advancedSearchAjaxAllWords2Search;
		private int? _advancedSearchAjaxPageNumber;
		private long? _advancedSearchAjaxStartIdx;
		private long? _advancedSearchAjaxEndIdx;
		private int? _advancedSearchAjaxCurrentPagingStyle;
		private bool? _advancedSearchAjaxDisplayAdvancedParams;
		private EventSubscriptionIndexedSearchCommunityOrderParamDataContract? _advancedSearchAjaxOrderParam;
		private bool? _advancedSearchAjaxSearchExecuted;
		private string _advancedSearchAjaxName;
		private string _advancedSearchAjaxEventName;
		private string _advancedSearchAjaxDescription;
		private EventSubscriptionJobTypeDataContract? _advancedSearchAjaxJobType;
		private System.DateTime? _advancedSearchAjaxBeginDate;
		private System.DateTime? _advancedSearchAjaxEndDate;
		private BaseStateDataContract? _advancedSearchAjaxState;
		/// <summary>
		/// Free text here raises HasQuickSearchChanged, the same as in the other search actions.
		/// </summary>
		public virtual string AdvancedSearchAjaxAllWords2Search
		{
			set 
			{
				this._advancedSearchAjaxAllWords2Search = value;
				this.HasQuickSearchChanged = true;
				this.HasAdvancedSearchAjaxParamsChanged = true;
			}		
		}
	
		public virtual int? AdvancedSearchAjaxPageNumber
		{
			set 
			{
				this._advancedSearchAjaxPageNumber = value;
				this.HasAdvancedSearchAjaxParamsChanged = true;
			}		
		}
	
		public virtual long? AdvancedSearchAjaxStartIdx
		{
			set 
			{
				this._advancedSearchAjaxStartIdx = value;
				this.HasAdvancedSearchAjaxParamsChanged = true;
			}		
		}
	
		public virtual long? AdvancedSearchAjaxEndIdx
		{
			set 
			{
				this._advancedSearchAjaxEndIdx = value;
				this.HasAdvancedSearchAjaxParamsChanged = true;
			}		
		}
	
		public virtual int? AdvancedSearchAjaxCurrentPagingStyle
		{
			set 
			{
				this._advancedSearchAjaxCurrentPagingStyle = value;
				this.HasAdvancedSearchAjaxParamsChanged = true;
			}		
		}
	
		public virtual bool? AdvancedSearchAjaxDisplayAdvancedParams
		{
			set 
			{
				this._advancedSearchAjaxDisplayAdvancedParams = value;
				this.HasAdvancedSearchAjaxParamsChanged = true;
			}		
		}
	
		public virtual EventSubscriptionIndexedSearchCommunityOrderParamDataContract AdvancedSearchAjaxOrderParam
		{
			set 
			{
				this._advancedSearchAjaxOrderParam = value;
				this.HasAdvancedSearchAjaxParamsChanged = true;
			}		
		}
	
		public virtual bool? AdvancedSearchAjaxSearchExecuted
		{
			set 
			{
				this._advancedSearchAjaxSearchExecuted = value;
				this.HasAdvancedSearchAjaxParamsChanged = true;
			}		
		}
	
		/// <summary>
		/// The criteria in this group raise only HasAdvancedSearchAjaxParamsChanged, not
		/// HasAdvancedSearchChanged, so these setters leave that shared flag unchanged.
		/// </summary>
		public virtual string AdvancedSearchAjaxName
		{
			set 
			{
				this._advancedSearchAjaxName = value;
				this.HasAdvancedSearchAjaxParamsChanged = true;
			}		
		}
	
		public virtual string AdvancedSearchAjaxEventName
		{
			set 
			{
				this._advancedSearchAjaxEventName = value;
				this.HasAdvancedSearchAjaxParamsChanged = true;
			}		
		}
	
		public virtual string AdvancedSearchAjaxDescription
		{
			set 
			{
				this._advancedSearchAjaxDescription = value;
				this.HasAdvancedSearchAjaxParamsChanged = true;
			}		
		}
	
		public virtual EventSubscriptionJobTypeDataContract AdvancedSearchAjaxJobType
		{
			set 
			{
				this._advancedSearchAjaxJobType = value;
				this.HasAdvancedSearchAjaxParamsChanged = true;
			}		
		}
	
		public virtual System.DateTime? AdvancedSearchAjaxBeginDate
		{
			set 
			{
				this._advancedSearchAjaxBeginDate = value;
				this.HasAdvancedSearchAjaxParamsChanged = true;
			}		
		}
	
		public virtual System.DateTime? AdvancedSearchAjaxEndDate
		{
			set 
			{
				this._advancedSearchAjaxEndDate = value;
				this.HasAdvancedSearchAjaxParamsChanged = true;
			}		
		}
	
		public virtual BaseStateDataContract AdvancedSearchAjaxState
		{
			set 
			{
				this._advancedSearchAjaxState = value;
				this.HasAdvancedSearchAjaxParamsChanged = true;
			}		
		}		
		#endregion
		#region Folder Parameters Input

		/// <summary>
		/// Folder name and code for the folder action. They are kept apart from the delete pair so
		/// the two actions cannot share values.
		/// </summary>
		private string _folderFolderName;
		private string _folderFolderCode;
	
		#endregion
		#region DeleteFolder Parameters Input

		/// <summary>
		/// The delete-folder action's own name and code pair.
		/// </summary>
		private string _deleteFolderFolderName;
		private string _deleteFolderFolderCode;
	
		#endregion

		#region Constructor
		/// <summary>
		/// This list holds the screen codes this controller accepts. It is private, so only code in
		/// this class can read or change it.
		/// </summary>
		private List<string> availableScreenCodes;

		/// <summary>
		/// The base constructor runs first, and only then is the list filled. Code in the base
		/// constructor therefore cannot see availableScreenCodes, which is still null at that
		/// point.
		/// </summary>
		public EventSubscriptionCommunityManagementControllerGenerated() : base()
		{
			// Holds three codes, all under "Community.Events.". The first equals ScreenCode, and
			// the other two name the quick-navigation and advanced-search screens, which this
			// controller also accepts.
			this.availableScreenCodes = new List<string>(new string[]{"Community.Events.EventSubscriptionCommunityManagement","Community.Events.EventSubscriptionQuickNavigation","Community.Events.EventSubscriptionAdvancedEventSubscriptionSearch"});
		}
		#endregion
		
	}
}
