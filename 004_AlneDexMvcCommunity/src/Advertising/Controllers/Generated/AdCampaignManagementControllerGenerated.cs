using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Styles;
using AlneDex.Mvc.Community.Advertising.Controllers;
using AlneDex.Services.Community.Contracts.Advertising;
using System;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class AdCampaignManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementModel>
	{
		/// <summary>
		/// ScreenCode and AreaName are both built from this constant, so changing it changes the
		/// screen code used for security checks and form binding as well as the area name.
		/// </summary>
		private const string AREA_NAME = "Advertising";
		/// <summary>
		/// Shared by ScreenCode and ControllerName; the value has to keep matching the controller
		/// the form posts back to, or submits from the page will find no action to handle them.
		/// </summary>
		private const string CONTROLLER_NAME = "AdCampaignManagement"; 
		/// <summary>
		/// Returned by ViewName as the main view that renders this screen's html.
		/// </summary>
		private const string VIEW_NAME = "AdCampaignManagement";
		#region View elements
		
		#region Main Div 

		/// <summary>
		///Reference on main div used for adding new elements to it.
		/// </summary>
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		#endregion

		#region Table


		/// <summary>
		/// The outer layout table. The top, middle and bottom rows below are nested in it, and each
		/// field name spells out its path from this table.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;

		#region TrRowTop

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;
		#region TdCell1

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;

		#region TbTopPerspective

		/// <summary>
		/// show list of folders for folder perspective
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;

		#region BtnCreateTopButton

		/// <summary>
		/// Create button placed in the perspective folders toolbar at the top of the page, apart
		/// from the create link in the options box at the bottom.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
		#endregion
		

		#region BtnClosePopUp

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
		#endregion
		

		#region LnkBack

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
		#endregion
		
		#endregion
		#endregion
		#endregion

		#region TrRowMiddle

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;
		#region TdCell1

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;

		#region TblForm

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;

		#region TrWidgetRow

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
		#region TdCell1

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;

		#region SrchSearchWidget

		/// <summary>
		///Search widget used for defining criteria that should be used by generated base controller on intial results load.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;

		#region TxtAllWords2Search

		/// <summary>
		///Input element that is used for entering all words (string) that should be search on.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;
		#endregion
		

		#region TxtAllWords2SearchAdvanced

		/// <summary>
		///Input element that is used for entering all words (string) that should be search on.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;
		#endregion
		

		#region TxtName

		/// <summary>
		/// Advanced search field for the campaign name, passed on as the Name criterion of each
		/// action.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtName;
		#endregion
		

		#region TxtOwnerName

		/// <summary>
		/// Advanced search field for the owner name.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtOwnerName;
		#endregion
		

		#region SelTarget

		
		/// <summary>
		/// Target filter list, matching the AdCampaignTargetTypeDataContract criterion.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selTarget;
		#endregion
		

		#region DtmbStartDateFrom

		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbStartDateFrom;
		#endregion
		

		#region DtmbStartDateTo

		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbStartDateTo;
		#endregion
		

		#region DtmbEndDateFrom

		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbEndDateFrom;
		#endregion
		

		#region DtmbEndDateTo

		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbEndDateTo;
		#endregion
		

		#region SelState

		
		/// <summary>
		/// State filter list, matching the BaseStateDataContract criterion.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selState;
		#endregion
		

		#region BtnGoButton

		/// <summary>
		/// Go and search are separate buttons: one for the quick keyword search and one for the
		/// advanced fields.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoButton;
		#endregion
		

		#region BtnSearchButton

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;
		#endregion
		

		#region LnkCollapseFields

		/// <summary>
		/// Collapses the advanced fields again after LnkAdvancedSearch has expanded them.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;
		#endregion
		

		#region LnkAdvancedSearch

		/// <summary>
		///Link that should be used for expanding the advanced search section, remove this component in case advanced search is not supported by search service that wil be used.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;
		#endregion
		#endregion
		#endregion
		#endregion
		

		#region TrFormSeparator1

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		#region TdCell1

		/// <summary>
		///Cell that is used to separate search input features area from results.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
		#endregion
		#endregion
		

		#region TrTitleRow

		/// <summary>
		///Title row used for displaying meta data about query results. In case there are criteria filtering entire set of entities in the list (like only showing Pending template) this row should be used to title that as well as to disable/enable access to advanced search mode. Also used for title related to the search results and filtering applied if any. 
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
		#region TdCell1

		/// <summary>
		///This cell will contain several different texts depending on search/filtering applied so far. In case advanced search is applied it will be changed to represent such data. In case item list is filtered (only showing some items, like only Pending or only from logged component) constant text not affected by advanced search will be used to mark them. Otherwise filering applied by the user will be shown based on its results type, in case there are results from filter, they will be displayed if not that comments like "Nothing matches your search" are displayed.  
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;

		#region SpnAdvancedSearchTitle

		/// <summary>
		///Currently not in use. 
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
		#endregion
		

		#region SpnQuickSearchTitle

		/// <summary>
		///Displayed in front of search results and displays title such as Search results. Use this only for quick (default) search modes based on main search input form. 
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
		#endregion
		

		#region SpnFilteringOver

		/// <summary>
		///This span is used in case display only some of the  (filering on entire list) elements during load are needed on initial screen show. It will prefix filter you want to be displayed like "Misc. components that I log in the past 60 minutes" but will also have checkboxes like "Show all..." that will alway collapse the fields and display all items. This block is not affected by advanced search.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
		#endregion
		

		#region SpnGridTitle

		/// <summary>
		///This span only started with some text like Results are (and then rest of the text comes from code behind since I wasn't able to make it dynamic here elsewise)
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
		#endregion
		

		#region SpnGridTitleEnd

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
		#endregion
		#endregion
		#endregion
		

		#region TrSearchFriendlyText

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
		#region TdCell1

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;

		#region TblFriendlySearchTable

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;

		#region TrRow1

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
		#region TdSearchFriendlyText

		/// <summary>
		///Textual search results explanation (search results are based on keywords entered.) or overall list info if no criteria in serch are applied. Search results summary contains message such as Search returned 550 results (page 1 of 22) or Keyword search only not matching any entities (in case the grid contains entire list of some sort which is the default behaviour). 
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;

		#region SpnSearchResultText

		/// <summary>
		///Span used for adding textual search results summary or complete sample of entities (TblFriendlySearchTable is displayed in case grid is entire list and not search results list). 

		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		#endregion
		#endregion
		

		#region TdButtons

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;

		#region LnkResetSearch

		/// <summary>
		///Link used for resetting the entire search (also keywords) and showing the defult entire list (without search results). 
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
		#endregion
		

		#region LnkSaveSearch

		/// <summary>
		/// 
		/// 	 Link used for saving a new tasklist in search.TaskList table (related to the item scope of current module).
		/// 
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion
		

		#region TrGridRow

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
		#region TdCell1

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;

		#region GrdResultList

		/// <summary>
		///Grid used for displaying results or an entire list to the user. In case search is fired all information about it will be shown in the TrTitleRow (above this element), otherwise simply the TrSearchFriendlyText containig declarative search results  summary will contain info about current search state (search over whole list or specific search result). 
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;

		#region LnkLinkChangePagingStyle

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
		#endregion
		#endregion
		#endregion
		#endregion

		#region GrdCustomQueryResultGrid

		/// <summary>
		/// Grid for custom query results, placed outside the middle form table. It has its own
		/// paging-style link, separate from the main result grid's.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid _grdCustomQueryResultGrid;


		#region LnkLinkChangePagingStyle

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
		#endregion

		#region TrFormSeparator2

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
		#region TdCell1

		/// <summary>
		///Cell that is used to separate grid results from the navigation bar area.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion
		#region TrRowBottom

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;
		#region TdCell1

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;

		#region TblForm

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;

		#region TrBoxes

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
		#region TdBoxOptionsCell

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;

		#region BoxBoxOptions

		/// <summary>
		///Displayed only in case general instance state should be displayed and allow certain actions, such as delete, create, or similar. 
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;

		#region LnkCreateBoxLink

		/// <summary>
		/// Create, activate, deactivate and delete links in the options box, acting on campaigns.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCreateBoxLink;
		#endregion
		

		#region LnkActivateBoxLink

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkActivateBoxLink;
		#endregion
		

		#region LnkDeactivateBoxLink

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkDeactivateBoxLink;
		#endregion
		
		#region LnkDeleteBoxLink
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkDeleteBoxLink;
		#endregion
		#endregion
		#endregion
		

		#region TdSeparatorCell1

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
		#endregion
		#region TdBoxFoldersCell

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;

		#region BoxBoxFolders

		/// <summary>
		///Box used for switching perspectives if page supports perspectives like Inbox, Unchecked, Today, This Week. In case similar perspectives are needed they can all use this box. Perspective based lists are based on current module. 
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;

		#region LnkLastModifiedPerspectiveBoxLink

		/// <summary>
		///Currently not in use. Previously return last saved list from unread app logs. 
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
		#endregion
		

		#region LnkAllPerspectiveBoxLink

		/// <summary>
		/// Link for the "all" perspective in the folders box.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAllPerspectiveBoxLink;
		#endregion
		

		#region LnkActivePerspectiveBoxLink

		/// <summary>
		///Currently not in use
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkActivePerspectiveBoxLink;
		#endregion
		

		#region LnkInactivePerspectiveBoxLink

		/// <summary>
		///Currently not in use
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkInactivePerspectiveBoxLink;
		#endregion
		#endregion
		#endregion
		

		#region TdSeparatorCell2

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
		#endregion
		#region TdBoxToolsCell

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;

		#region BoxBoxTools

		/// <summary>
		/// Tools box placed after the folders box, separated from it by TdSeparatorCell2.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion
		
		#endregion
		#endregion
		#region Model data

		/// <summary>
		/// The perspective the screen is showing now. Null means no perspective has been chosen
		/// yet.
		/// </summary>
		private AdCampaignManagementPerspectiveEnum? _currentPerspective;
		#region indexSpecific
		/// <summary>
		/// The perspective passed to the index action, held apart from the current one so the
		/// requested value and the value in effect can differ.
		/// </summary>
		private AdCampaignManagementPerspectiveEnum? _givenPerspective;
		private string _indexAllWords2Search;
		/// <summary>
		/// Paging state for the index action. Page number and the start and end indexes are
		/// nullable, so null means "not supplied" and not page or index zero.
		/// </summary>
		private int? _indexPageNumber;
		/// <summary>
		/// Long, like the end index, which lets the result window pass int range on very large
		/// lists.
		/// </summary>
		private long? _indexStartIdx;
		private long? _indexEndIdx;
		/// <summary>
		/// Paging style is kept as a plain int here, not an enum, so any value carried in a request
		/// is stored as it comes.
		/// </summary>
		private int? _indexCurrentPagingStyle;
		private bool? _indexDisplayAdvancedParams;
		/// <summary>
		/// Null means no sort order was given for the index request.
		/// </summary>
		private AdCampaignIndexedSearchOrderParamDataContract? _indexOrderParam;
		/// <summary>
		/// Records whether the request came from an executed search, so an empty result can be
		/// shown as "nothing matched" and not as the whole list.
		/// </summary>
		private bool? _indexSearchExecuted;
		private string _indexName;
		private string _indexOwnerName;
		/// <summary>
		/// A null target, state or date bound means that filter is not applied.
		/// </summary>
		private AlneDex.Services.Community.Contracts.Advertising.AdCampaignTargetTypeDataContract? _indexTarget;
		/// <summary>
		/// The start and end dates each have a from/to pair. Either side can be null, which leaves
		/// that side of the range open.
		/// </summary>
		private DateTime? _indexStartDateFrom;
		private DateTime? _indexStartDateTo;
		private DateTime? _indexEndDateFrom;
		private DateTime? _indexEndDateTo;
		private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _indexState;
		#endregion

		#region changePagingStyleSpecific
		/// <summary>
		/// The paging-style change action carries the full set of search fields, so switching the
		/// paging style keeps the current filters and page.
		/// </summary>
		private string _changePagingStyleAllWords2Search;
		private int? _changePagingStylePageNumber;
		private long? _changePagingStyleStartIdx;
		private long? _changePagingStyleEndIdx;
		private int? _changePagingStyleCurrentPagingStyle;
		private bool? _changePagingStyleDisplayAdvancedParams;
		private AdCampaignIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
		private bool? _changePagingStyleSearchExecuted;
		private string _changePagingStyleName;
		private string _changePagingStyleOwnerName;
		private AlneDex.Services.Community.Contracts.Advertising.AdCampaignTargetTypeDataContract? _changePagingStyleTarget;
		private DateTime? _changePagingStyleStartDateFrom;
		private DateTime? _changePagingStyleStartDateTo;
		private DateTime? _changePagingStyleEndDateFrom;
		private DateTime? _changePagingStyleEndDateTo;
		private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _changePagingStyleState;
		#endregion

		#region resultListGoToPageSpecific
		/// <summary>
		/// Moving to another page carries every filter field too; without them the new page would
		/// come from an unfiltered list.
		/// </summary>
		private string _resultListGoToPageAllWords2Search;
		private int? _resultListGoToPagePageNumber;
		private long? _resultListGoToPageStartIdx;
		private long? _resultListGoToPageEndIdx;
		private int? _resultListGoToPageCurrentPagingStyle;
		private bool? _resultListGoToPageDisplayAdvancedParams;
		private AdCampaignIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
		private bool? _resultListGoToPageSearchExecuted;
		private string _resultListGoToPageName;
		private string _resultListGoToPageOwnerName;
		private AlneDex.Services.Community.Contracts.Advertising.AdCampaignTargetTypeDataContract? _resultListGoToPageTarget;
		private DateTime? _resultListGoToPageStartDateFrom;
		private DateTime? _resultListGoToPageStartDateTo;
		private DateTime? _resultListGoToPageEndDateFrom;
		private DateTime? _resultListGoToPageEndDateTo;
		private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _resultListGoToPageState;
		#endregion

		#region saveSearchAjaxSpecific
		/// <summary>
		/// Key of the popup model used when a search is saved through ajax. The remaining fields
		/// are the criteria stored with that search.
		/// </summary>
		private string _saveSearchAjaxPopupModelKey;
		private string _saveSearchAjaxAllWords2Search;
		private int? _saveSearchAjaxPageNumber;
		private long? _saveSearchAjaxStartIdx;
		private long? _saveSearchAjaxEndIdx;
		private int? _saveSearchAjaxCurrentPagingStyle;
		private bool? _saveSearchAjaxDisplayAdvancedParams;
		private AdCampaignIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
		private bool? _saveSearchAjaxSearchExecuted;
		private string _saveSearchAjaxName;
		private string _saveSearchAjaxOwnerName;
		private AlneDex.Services.Community.Contracts.Advertising.AdCampaignTargetTypeDataContract? _saveSearchAjaxTarget;
		private DateTime? _saveSearchAjaxStartDateFrom;
		private DateTime? _saveSearchAjaxStartDateTo;
		private DateTime? _saveSearchAjaxEndDateFrom;
		private DateTime? _saveSearchAjaxEndDateTo;
		private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _saveSearchAjaxState;
		#endregion

		#region quickSearchAjaxSpecific
		/// <summary>
		/// Quick search carries only the keywords and the advanced-fields flag. No paging or filter
		/// state goes with it, so running it starts again from the beginning.
		/// </summary>
		private string _quickSearchAjaxAllWords2Search;
		private bool? _quickSearchAjaxDisplayAdvancedParams;
		#endregion

		#region advancedSearchAjaxSpecific
		/// <summary>
		/// Advanced search carries every criterion together with the paging state.
		/// </summary>
		private string _advancedSearchAjaxAllWords2Search;
		private int? _advancedSearchAjaxPageNumber;
		private long? _advancedSearchAjaxStartIdx;
		private long? _advancedSearchAjaxEndIdx;
		private int? _advancedSearchAjaxCurrentPagingStyle;
		private bool? _advancedSearchAjaxDisplayAdvancedParams;
		private AdCampaignIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
		private bool? _advancedSearchAjaxSearchExecuted;
		private string _advancedSearchAjaxName;
		private string _advancedSearchAjaxOwnerName;
		private AlneDex.Services.Community.Contracts.Advertising.AdCampaignTargetTypeDataContract? _advancedSearchAjaxTarget;
		private DateTime? _advancedSearchAjaxStartDateFrom;
		private DateTime? _advancedSearchAjaxStartDateTo;
		private DateTime? _advancedSearchAjaxEndDateFrom;
		private DateTime? _advancedSearchAjaxEndDateTo;
		private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _advancedSearchAjaxState;
		#endregion

		#region folderSpecific 
		/// <summary>
		/// A folder is named by both a display name and a code.
		/// </summary>
		private string _folderFolderName;
		private string _folderFolderCode;
		#endregion

		#region deleteFolderSpecific 
		/// <summary>
		/// Name and code of the folder being deleted, kept apart from the folder being switched to
		/// so the two requests do not overwrite each other.
		/// </summary>
		private string _deleteFolderFolderName;
		private string _deleteFolderFolderCode;
		#endregion


		#endregion



		#region PageLoad functions
		/// <summary>
		/// This controller is supposed to serve model storage information both for model retrieve and also for saving new current model persisted state on model exit.
		/// Override this function only in case model storage is enabled and you wish to change current behaviour of search/persist model controller function.
		/// </summary>
		public override bool ModelStorageEnabled
		{
			get
			{
				// Returning false turns model storage off for this screen. An override that
				// returns true opts the screen into the base controller's saving and restoring of
				// model state between visits.
				return false;
			}
		}

		
		/// <summary>
		/// The release name shown in the top left next to program name. 
		/// </summary>
		public override string ReleaseName
		{
			get
			{
				// Fixed text, independent of the area and controller constants, so renaming them
				// leaves the release label unchanged.
				return "Community";
			}
		}

		/// <summary>
		/// Screen code used in models (and possibly code) for hardcoded security checks. This value is also used for form binding, so for most cases it should be avoided to change this property. Expected value would consist of packed namespace without '.Presentation.Site.Controllers.Generated' and specific class name.
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				// Gives "Community.Advertising.AdCampaignManagement" with the current constants.
				// Any security rule or binding keyed on the old string stops matching if either
				// constant is changed.
				return "Community." + AREA_NAME + "." + CONTROLLER_NAME;
			}
		}

		/// <summary>
		/// The name of the area used for the current Mvc Presentation Site controller. This is used in UIConfiglib, form binding and hardcoded security checks, form is being bound at that time  with: this.Html.BeginForm(null, viewContext.RequestContext.RouteData.GetRequiredString("controller"), null, FormMethod.Post, new Dictionary<string, object> { { "AreaName", viewContext.RequestContext.RouteData.DataTokens.GetRequiredString("Area") } }))). By changing the value of this property all the events will still work, however UIConfigLib reload or form submit will throw error since there's no corresponding function for that block.  
		/// </summary>
		public override string AreaName
		{
			get
			{
				// The area reported to form binding and security checks; it has to stay equal to
				// the area the route data carries.
				return AREA_NAME;
			}
		}

		/// <summary>
		/// The name of the controller used for current Mvc Presentation Site controller. This is used in UIConfiglib, form binding and hardcoded security checks, form is being bound at that time  with: this.Html.BeginForm(null, viewContext.RequestContext.RouteData.GetRequiredString("controller"), null, FormMethod.Post, new Dictionary<string, object> { { "AreaName", viewContext.RequestContext.RouteData.DataTokens.GetRequiredString("Area") } }))). By changing the value of this property all the events will still work, however UIConfigLib reload or form submit will throw error since there's no corresponding function for that block.  
		/// </summary>
		public override string ControllerName
		{
			get
			{
				// The controller reported to form binding and security checks; it has to stay
				// equal to the controller name in the route data.
				return CONTROLLER_NAME;
			}
		}

		/// <summary>
		/// The name of the main view outputing html to end point of current Mvc Presentation Site controller. 
		/// </summary>
		public override string ViewName
		{
			get
			{
				// Kept separate from CONTROLLER_NAME even though the values are equal now, so the
				// view can be renamed without changing routing.
				return VIEW_NAME;
			}
		}

		#endregion

		#region Operational

		/// <summary>
		/// The base returns null, meaning no folder is marked as selected in the perspective
		/// toolbar. A derived controller overrides this to highlight the current folder.
		/// </summary>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
		{
			return null;
		}

		#endregion

		#region Non static constructs

		/// <summary>
		/// Screen codes held per controller instance.
		/// </summary>
		private List<string> availableScreenCodes;


		#endregion
	}
}
