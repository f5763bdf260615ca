#region Using Directives

using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Common;
#endregion

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// Provides Generated Code for the Super Class of the AdminIpsManagementBulkAction Controller (ASP.NET MVC).
	/// This class is called AdminIpsManagementBulkActionControllerGenerated since AdminIpsManagementBulkActionController cannot be used due to it extending this class.
	/// </summary>
	public abstract partial class AdminIpsManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdminIpsManagementBulkActionModel>
	{
		#region Area, Controller, Action and View Constants

		private const string AREA_NAME = "Users";

		private const string CONTROLLER_NAME = "AdminIpsManagementBulkAction";

		private const string VIEW_NAME = "AdminIpsManagementBulkAction";

		#endregion

		/// <summary>
		/// The current perspective of the AdminIpsManagementBulkAction Controller/Screen.
		/// </summary>
		private AdminIpsManagementBulkActionPerspectiveEnum? _currentPerspective;

		#region Public Members

		/// <summary>
		/// The form that contains all elements and is sent to the browser in a GET/POST.
		/// </summary>
		protected MVCViewForm _frmMainForm;

		/// <summary>
		/// The table element instance that contains the top, middle and bottom parts of the view.
		/// </summary>
		protected MVCViewTable _tblMainTable;

		/// <summary>
		/// The TR element instance that contains all the elements belonging to the top part of the view.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowTop;

		/// <summary>
		/// The TD element instance that holds elements belonging to the top part of the view.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;

		/// <summary>
		/// The toolbar widget that holds the perspective folder buttons of the top part of the view.
		/// </summary>
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;

		/// <summary>
		/// The delete button in the top perspective toolbar. It corresponds to the TopDelete folder
		/// selected in GetPerpectiveFoldersSelectedItem.
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;

		/// <summary>
		/// The button that closes the Popup.
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;

		/// <summary>
		/// The back link of the top toolbar.
		/// </summary>
		protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;

		/// <summary>
		/// The TR element instance that holds elements belonging to the middle part of the view, including the advanced search fields and the search results grid.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddle;

		/// <summary>
		/// The TD element instance that holds elements belonging to the middle part of the view, including the advanced search fields and the search results grid.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;

		/// <summary>
		/// The elements made up for the search parameters and result listing.
		/// </summary>
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;

		/// <summary>
		/// The TR element instance that holds the page description/title done via the UI Text.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;

		/// <summary>
		/// The TD element instance that holds the page description/title done via the UI Text.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;

		/// <summary>
		/// The SPAN element instance that holds the page description/title done via the UI Text.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;

		/// <summary>
		/// The TR element instance that holds elements belonging to all widgets that are exposed on the screen.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;

		/// <summary>
		/// The TD element instance that holds elements belonging to all widgets that are exposed on the screen.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;

		/// <summary>
		/// The Search widget that holds fields to input search criteria.
		/// </summary>
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;

		/// <summary>
		/// The input text box that holds keywords to searched.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2Search;

		/// <summary>
		/// The input text box that holds keywords to searched. It is shown in the fields section of the Advanced Search.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2SearchAdvanced;

		/// <summary>
		/// The input text box that holds the IP Search parameter.
		/// </summary>
		protected MVCViewTextBox _txtIP;

		/// <summary>
		/// The Search button element instance that triggers the search of _txtAllWords2Search box.
		/// </summary>
		protected MVCViewButton _btnGoButton;

		/// <summary>
		/// The Search button element instance of the advanced search section.
		/// </summary>
		protected MVCViewButton _btnSearchButton;

		/// <summary>
		/// The LINK element that collapses the Advanced Search fields, when the Advanced Search section in visible.
		/// </summary>
		protected MVCViewLink _lnkCollapseFields;

		/// <summary>
		/// The LINK element that displays the Advanced Search section over the quick search section.
		/// </summary>
		protected MVCViewLink _lnkAdvancedSearch;

		/// <summary>
		/// The TR that holds a static SEPARATOR for the search section and the search results section, all inside a container. Basically just a blank line to visually separate sections.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;

		/// <summary>
		/// The TD element instance that holds a static SEPARATOR for the search section and the search results section, all inside a container. Basically just a blank line to visually separate sections.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;

		/// <summary>
		/// The TR element instance that holds the page SECTION description/title for the search and result sections done via the UI Text.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;

		/// <summary>
		/// The TD element instance that holds the page SECTION description/title for the search and result sections done via the UI Text.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;

		/// <summary>
		/// The SPAN element instance that holds the search section (Advanced Version) title done via the UI Text.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;

		/// <summary>
		/// The SPAN element instance that holds the search section (Quick Version) title done via the UI Text.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;

		/// <summary>
		/// The SPAN element instance that holds the message that the search resulting results are for filtered/searched criteria. Done via the UI Text.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;

		/// <summary>
		/// The SPAN element instance that holds the results section grid title done via the UI Text.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;

		/// <summary>
		/// The SPAN element instance that holds the finishing part of the grid title.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;

		/// <summary>
		/// The TR element instance that holds the text friendly textual representation of the searched criteria. It is basically a text summarization blurb.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;

		/// <summary>
		/// The TD element instance that holds the text friendly textual representation of the searched criteria. It is basically a text summarization blurb.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;

		/// <summary>
		/// The table instance that represents a static table used only for columns alignments.
		/// </summary>
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;

		/// <summary>
		/// The TR element instance that represents the container for the text summarization of search parameters.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;

		/// <summary>
		/// The TD element instance that holds the Textual summarization of the search criteria.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;

		/// <summary>
		/// The SPANELLIPSIS element instance that holds the Textual summarization of the search criteria.
		/// </summary>
		protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;

		/// <summary>
		/// The TD element instance that holds the elements belonging to the search results section (Clear Search results, Save Search results).
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;

		/// <summary>
		/// The LINK element that resets the search.
		/// </summary>
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;

		/// <summary>
		/// The LINK element that saves the search.
		/// </summary>
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;

		/// <summary>
		/// The TR element instance that holds elements belonging to the search results section (Grid, paging layout changes... etc).
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;

		/// <summary>
		/// The TD element instance that holds elements belonging to the search results section (Grid, paging layout changes... etc).
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;

		/// <summary>
		/// The link that changes the paging style of the results grid.
		/// </summary>
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;

		/// <summary>
		/// The GRID element instance that contains the results of the search.
		/// </summary>
		protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;

		/// <summary>
		/// The link inside the results grid that changes its paging style.
		/// </summary>
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

		/// <summary>
		/// The TR that holds a static SEPARATOR for the search section and the search results section, all inside a container. Basically just a blank line to visually separate sections.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;

		/// <summary>
		/// The TD element instance that holds a static SEPARATOR for the search section and the search results section, all inside a container. Basically just a blank line to visually separate sections.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;

		/// <summary>
		/// The TR element instance that holds elements belonging to the bottom part of the view.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowBottom;

		/// <summary>
		/// The TD element instance that holds elements belonging to the bottom.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;

		/// <summary>
		/// The toolbar widget that holds the buttons of the bottom part of the view.
		/// </summary>
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;

		/// <summary>
		/// The delete button repeated in the bottom toolbar. It mirrors the top toolbar's delete
		/// button.
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;

		/// <summary>
		/// The button that closes the Popup.
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;

		/// <summary>
		/// The back link of the bottom toolbar.
		/// </summary>
		protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;

		#endregion

		#region Actions Data

		#region Delete

		/// <summary>
		/// Per-action argument buffers for Delete. Each action section keeps the same search-state
		/// fields (keywords, paging, order, IP) so the result listing can be rebuilt after the
		/// action.
		/// </summary>
		private String _deleteAllWords2Search;
		private Int32? _deletePageNumber;
		private Int64? _deleteStartIdx;
		private Int64? _deleteEndIdx;
		private Int32? _deleteCurrentPagingStyle;
		private Boolean? _deleteDisplayAdvancedParams;
		private AdminIpsSearchOrderParamDataContract? _deleteOrderParam;
		private Boolean? _deleteSearchExecuted;
		private String _deleteIP;

		#endregion

		#region ChangePagingStyle

		/// <summary>
		/// Argument buffers for ChangePagingStyle. The fields match the Delete set.
		/// </summary>
		private String _changePagingStyleAllWords2Search;
		private Int32? _changePagingStylePageNumber;
		private Int64? _changePagingStyleStartIdx;
		private Int64? _changePagingStyleEndIdx;
		private Int32? _changePagingStyleCurrentPagingStyle;
		private Boolean? _changePagingStyleDisplayAdvancedParams;
		private AdminIpsSearchOrderParamDataContract? _changePagingStyleOrderParam;
		private Boolean? _changePagingStyleSearchExecuted;
		private String _changePagingStyleIP;

		#endregion

		#region ResultListGoToPage

		/// <summary>
		/// Argument buffers for ResultListGoToPage. PageNumber is the page being requested.
		/// </summary>
		private String _resultListGoToPageAllWords2Search;
		private Int32? _resultListGoToPagePageNumber;
		private Int64? _resultListGoToPageStartIdx;
		private Int64? _resultListGoToPageEndIdx;
		private Int32? _resultListGoToPageCurrentPagingStyle;
		private Boolean? _resultListGoToPageDisplayAdvancedParams;
		private AdminIpsSearchOrderParamDataContract? _resultListGoToPageOrderParam;
		private Boolean? _resultListGoToPageSearchExecuted;
		private String _resultListGoToPageIP;

		#endregion

		#region SaveSearchAjax

		/// <summary>
		/// Argument buffers for SaveSearchAjax. On top of the shared search state, this action
		/// carries the popup model key.
		/// </summary>
		private String _saveSearchAjaxPopupModelKey;
		private String _saveSearchAjaxAllWords2Search;
		private Int32? _saveSearchAjaxPageNumber;
		private Int64? _saveSearchAjaxStartIdx;
		private Int64? _saveSearchAjaxEndIdx;
		private Int32? _saveSearchAjaxCurrentPagingStyle;
		private Boolean? _saveSearchAjaxDisplayAdvancedParams;
		private AdminIpsSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
		private Boolean? _saveSearchAjaxSearchExecuted;
		private String _saveSearchAjaxIP;

		#endregion

		#region QuickSearchAjax

		/// <summary>
		/// QuickSearchAjax keeps only the keywords and the advanced-section flag. It carries no
		/// paging, order or IP values.
		/// </summary>
		private String _quickSearchAjaxAllWords2Search;
		private Boolean? _quickSearchAjaxDisplayAdvancedParams;

		#endregion

		#region AdvancedSearchAjax

		/// <summary>
		/// Argument buffers for AdvancedSearchAjax. The fields match the full search-state set,
		/// including the IP criterion.
		/// </summary>
		private String _advancedSearchAjaxAllWords2Search;
		private Int32? _advancedSearchAjaxPageNumber;
		private Int64? _advancedSearchAjaxStartIdx;
		private Int64? _advancedSearchAjaxEndIdx;
		private Int32? _advancedSearchAjaxCurrentPagingStyle;
		private Boolean? _advancedSearchAjaxDisplayAdvancedParams;
		private AdminIpsSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
		private Boolean? _advancedSearchAjaxSearchExecuted;
		private String _advancedSearchAjaxIP;

		#endregion

		#endregion

		#region Suporting Methods
		
		/// <summary>
		/// Gets the currently selected item for the Perpective Folders EditorSpecialType.
		/// </summary>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem ()
		{
			// Only the Delete perspective maps to a folder button (TopDelete). Any other
			// perspective, or a null one, leaves no folder selected.
			if (Model.CurrentPerspective == AdminIpsManagementBulkActionPerspectiveEnum.Delete)
			{
				return PerpectiveFoldersEnum.TopDelete;
			}
			return null;
		}

		#endregion

		#region Overriden Abstract Base Methods

		/// <summary>
		/// Release, area and screen identifiers are used to route and key this screen. They must
		/// stay in line with the breadcrumb triggers and screen codes used elsewhere in this class.
		/// </summary>
		public override String ReleaseName
		{
			get { return "Community"; }
		}

		public override String AreaName
		{
			get { return AREA_NAME; }
		}

		public override String ControllerName
		{
			// This returns the same literal as CONTROLLER_NAME rather than the constant. Changing
			// one without the other makes them differ.
			get { return "AdminIpsManagementBulkAction"; }
		}

		public override String ViewName
		{
			// This returns the same literal as VIEW_NAME rather than the constant. The two must be
			// kept equal.
			get { return "AdminIpsManagementBulkAction"; }
		}

		public override String ScreenCode
		{
			get { return "Community.Users.AdminIpsManagementBulkAction"; }
		}

		/// <summary>
		/// Model storage is turned off for this screen, so search state travels in the action
		/// arguments built by GetAllMvcViewArguments.
		/// </summary>
		public override Boolean ModelStorageEnabled
		{
			get { return false; }
		}

		#endregion

		/// <summary>
		/// Builds the argument set sent with every action from this screen, so the server can
		/// rebuild the search state from the request. Most values are fixed when this runs.
		/// allWords2Search and iP are read from their text boxes on the client, and
		/// displayAdvancedParams is read from the advanced section's visibility.
		/// </summary>
		private MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			return new MVCViewArgumentCollection(new []
				{
					new MVCViewArgument () {
					// The perspective and the paging values are passed as strings from ToString().
					// A null nullable field therefore becomes an empty string, not a missing
					// argument.
					Name = "perspective",
					Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
					},
					new MVCViewArgument () {
					Name = "initAction",
					Value = new StringValueWrapper(Model.InitAction.ToString())
					},
					new MVCViewArgument () {
					Name = "allWords2Search",
					Value = new MVCViewFormElementArgumentValue(){
			Element = () => _txtAllWords2SearchAdvanced}
					},
					new MVCViewArgument () {
					Name = "pageNumber",
					Value = new StringValueWrapper(Model.PageNumber.ToString())
					},
					new MVCViewArgument () {
					Name = "startIndex",
					Value = new StringValueWrapper(Model.StartIndex.ToString())
					},
					new MVCViewArgument () {
					Name = "startIdx",
					Value = new StringValueWrapper(Model.StartIndex.ToString())
					},
					new MVCViewArgument () {
					Name = "endIndex",
					Value = new StringValueWrapper(Model.EndIndex.ToString())
					},
					new MVCViewArgument () {
					Name = "endIdx",
					Value = new StringValueWrapper(Model.EndIndex.ToString())
					},
					new MVCViewArgument () {
					Name = "currentPagingStyle",
					Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
					},
					new MVCViewArgument () {
					Name = "displayAdvancedParams",
					Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){
				AvoidCommas = true},
			AvoidEncode = true
					},
					new MVCViewArgument () {
					Name = "orderParam",
					Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
					},
					new MVCViewArgument () {
					Name = "searchExecuted",
					Value = new StringValueWrapper(Model.SearchExecuted.ToString())
					},
					new MVCViewArgument () {
					Name = "iP",
					Value = new MVCViewFormElementArgumentValue(){
			Element = () => _txtIP}
					}});
		}

		protected override string MasterPageName
		{
			get
			{
				// The screen renders inside the "Dashboard" master page.
				return "Dashboard";
			}
		}

		/// <summary>
		/// Holds the key of the popup model for the SaveSearchAjax action. It is a plain
		/// pass-through to the backing field, with no validation.
		/// </summary>
		public string SaveSearchAjaxPopupModelKey
			{
				get
				{
					return _saveSearchAjaxPopupModelKey;
				}
				set
				{
					_saveSearchAjaxPopupModelKey = value;
				}
			}
			
		/// <summary>
		/// Initializes the Bread Crumb Element with basic values.
		/// </summary>
		public override void InitializeBreadCrumbElement ()
		{
			// Built lazily, only once. The label and both links are added in order: current screen
			// title, then IP management, then the admin dashboard.
			if (_breadcrumb == null)
			{
				_breadcrumb = new MVCViewBreadCrumb (null) { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };
				{
					MVCViewLabel label;
					// The label key includes the current perspective, so each perspective gets its
					// own title key. The example "Delete" gives
					// "Community.Users.AdminIpsManagementBulkAction.Delete_Title". The text is
					// resolved through a delegate each time it is read, not when the label is
					// created.
					_breadcrumb._list.Add(label  = new MVCViewLabel($"Community.Users.AdminIpsManagementBulkAction.{Model.CurrentPerspective}_Title") { Controller = this, CssClass = "BreadCrumbLabel" });
					label.Text = new DelegateValueWrapper<string> (() => 
					InitializePerspectivePlaceholderValue ("Title", label).Value);
				}
				{
					MVCViewLink parent;
					_breadcrumb._list.Add(parent  = new MVCViewLink("Community.Users.AdminIpsManagement.BreadCrumb") { Controller = this, Text = new StringValueWrapper ("Admin Ips Management"), CssClass = "BreadCrumbLink"});
					{
						var trigger  = new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = AREA_NAME, ControllerName = "AdminIpsManagement", ReleaseName = "Community" };
						parent.OnClick.Add(trigger);
					// The screen codes added here follow the same order as the links above. They
					// match the list returned by BreadCrumbAvailabledScreenCodes.
					_breadcrumb.ScreenCodes.Add("Community.Users.AdminIpsManagement");
						MVCViewLink parent1;
						_breadcrumb._list.Add(parent1  = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") { Controller = this, Text = new StringValueWrapper ("Admin Dashboard"), CssClass = "BreadCrumbLink"});
						{
							var trigger1  = new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "AdminDashboard", ReleaseName = "Community" };
							parent1.OnClick.Add(trigger1);
					_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");

			// ViewData is set only on the first initialization, inside the nested blocks. A second
			// call finds the breadcrumb already built and does not register it again.
			ViewData["breadcrumbKey"] = _breadcrumb;
						}
					}
				}
			}
		}

		private List<String> availableScreenCodes;

		/// <summary>
		/// Returns all available screen codes for the bread crumb set of screens.
		/// </summary>
		/// <returns></returns>
		public override List<String> BreadCrumbAvailabledScreenCodes ()
		{
			// The list is cached for the instance on first call. Callers receive the same list
			// object, so changes they make to it persist.
			if (availableScreenCodes== null)
			{
				availableScreenCodes = new List<String> ();
				availableScreenCodes.Add("Community.Users.AdminIpsManagement");
				availableScreenCodes.Add("Community.Common.AdminDashboard");
			}
			return availableScreenCodes;
		}
		/// <summary>
		/// Initializes the MainForm Form Element with all its containing elements, events and child elements.
		/// </summary>
		public virtual void InitializeMainFormElement ()
		{
			if (_frmMainForm == null)
			{
				// Built only once per controller instance. Later calls keep the existing form and
				// do not add it to ViewData again.
				_frmMainForm = new MVCViewForm (null) { Controller = this, Id = "frmMainForm"};
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The main table must be initialized before it is added. Otherwise a null child
				// would be inserted into the form.
				InitializeMainTableElement ();
				_frmMainForm.ChildElements.Add(_tblMainTable);
				ViewData["frmMainForm"] = _frmMainForm;
				// Pressing Enter anywhere in the form fires the advanced Search button by its id.
				// This makes a key press run the advanced search rather than the quick Go button.
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}
	}
}
