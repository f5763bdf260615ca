/*
 * Holds the shared state and screen plumbing of an abstract partial controller for the
 * Administration scope management screen, built on CommunityManagementControllerBase with
 * ScopeManagementModel as its model. It declares protected view-element fields for the form,
 * tables, toolbar, search widget, grids and link boxes, plus private per-action argument fields.
 * It also supplies the release, area, controller, view and screen-code identity the base class
 * reads. Before elements are initialized it registers a bulk-action screen code on the parent
 * controller when there is one, otherwise on itself. It builds the breadcrumb once per instance,
 * publishing it through ViewData, and it assembles the argument collection that carries the
 * current search state from the model and form fields.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Resources;
using System.ServiceModel;
using System.Collections.Generic;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Mvc.Core;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using AlneDex.CommonBusiness;
using AlneDex.CommonBusiness.Utils;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.Configuration;


namespace AlneDex.Mvc.Community.Administration.Controllers.Generated 
{
	public abstract partial class ScopeManagementControllerGenerated : CommunityManagementControllerBase<ScopeManagementModel>
	{
		/// <summary>
		/// Constants returned by AreaName, ControllerName and ViewName below; the controller and
		/// the view share the value "ScopeManagement".
		/// </summary>
		private const string AREA_NAME = "Administration";
		private const string CONTROLLER_NAME = "ScopeManagement";
		private const string VIEW_NAME = "ScopeManagement";
		/// <summary>
		/// Starts as null, meaning no perspective has been chosen.
		/// </summary>
		private ScopeManagementPerspectiveEnum? _currentPerspective = null;
		#region Constructors

		#endregion

		#region Accessor Controls
		/// <summary>
		/// Protected view-element fields cover the main form and its table rows and cells, the
		/// toolbar typed on PerpectiveFoldersEnum and its buttons and back link, the search widget
		/// and its text boxes, buttons and links, the title spans, the friendly search text row
		/// with its reset and save links, the result grid and custom query grid with their paging
		/// links, and the options, folders and tools link boxes.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtName;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtCode;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoButton;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
		protected Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid _grdCustomQueryResultGrid;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCreateBoxLink;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLastModifiedHorizontalLanguagesPerspectiveBoxLink;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAllHorizontalLanguagesPerspectiveBoxLink;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
		#endregion

		#region Action Arguments
		/// <summary>
		/// Action argument fields follow, grouped by prefix: index, changePagingStyle,
		/// resultListGoToPage, saveSearchAjax and advancedSearchAjax each hold the same set of
		/// search values, quickSearchAjax holds only the search words and advanced-params flag, and
		/// the folder and deleteFolder groups hold a name and code; value-type entries are nullable
		/// so an absent value stays null.
		/// </summary>
		private ScopeManagementPerspectiveEnum? _givenPerspective;

		private string _indexAllWords2Search;
		private int? _indexPageNumber;
		private long? _indexStartIdx;
		private long? _indexEndIdx;
		private int? _indexCurrentPagingStyle;
		private bool? _indexDisplayAdvancedParams;
		private Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract? _indexOrderParam;
		private bool? _indexSearchExecuted;
		private string _indexName;
		private string _indexCode;

		private string _changePagingStyleAllWords2Search;
		private int? _changePagingStylePageNumber;
		private long? _changePagingStyleStartIdx;
		private long? _changePagingStyleEndIdx;
		private int? _changePagingStyleCurrentPagingStyle;
		private bool? _changePagingStyleDisplayAdvancedParams;
		private Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract? _changePagingStyleOrderParam;
		private bool? _changePagingStyleSearchExecuted;
		private string _changePagingStyleName;
		private string _changePagingStyleCode;

		private string _resultListGoToPageAllWords2Search;
		private int? _resultListGoToPagePageNumber;
		private long? _resultListGoToPageStartIdx;
		private long? _resultListGoToPageEndIdx;
		private int? _resultListGoToPageCurrentPagingStyle;
		private bool? _resultListGoToPageDisplayAdvancedParams;
		private Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract? _resultListGoToPageOrderParam;
		private bool? _resultListGoToPageSearchExecuted;
		private string _resultListGoToPageName;
		private string _resultListGoToPageCode;

		/// <summary>
		/// Only saveSearchAjax carries a popup model key in addition to the shared search values.
		/// </summary>
		private string _saveSearchAjaxPopupModelKey;
		private string _saveSearchAjaxAllWords2Search;
		private int? _saveSearchAjaxPageNumber;
		private long? _saveSearchAjaxStartIdx;
		private long? _saveSearchAjaxEndIdx;
		private int? _saveSearchAjaxCurrentPagingStyle;
		private bool? _saveSearchAjaxDisplayAdvancedParams;
		private Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
		private bool? _saveSearchAjaxSearchExecuted;
		private string _saveSearchAjaxName;
		private string _saveSearchAjaxCode;

		private string _quickSearchAjaxAllWords2Search;
		private bool? _quickSearchAjaxDisplayAdvancedParams;

		private string _advancedSearchAjaxAllWords2Search;
		private int? _advancedSearchAjaxPageNumber;
		private long? _advancedSearchAjaxStartIdx;
		private long? _advancedSearchAjaxEndIdx;
		private int? _advancedSearchAjaxCurrentPagingStyle;
		private bool? _advancedSearchAjaxDisplayAdvancedParams;
		private Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
		private bool? _advancedSearchAjaxSearchExecuted;
		private string _advancedSearchAjaxName;
		private string _advancedSearchAjaxCode;

		private string _folderFolderName;
		private string _folderFolderCode;
		private string _deleteFolderFolderName;
		private string _deleteFolderFolderCode;
		#endregion

		/// <summary>
		/// Hook for reporting the toolbar's selected PerpectiveFoldersEnum item; this default
		/// returns null, meaning no item is selected, and an override can return the current
		/// choice.
		/// </summary>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem() 
		{	
			return null;
		}

		#region Controller Properties
		/// <summary>
		/// ScreenCode is these parts joined with dots: "Community" plus AreaName "Administration"
		/// plus ControllerName "ScopeManagement" gives "Community.Administration.ScopeManagement".
		/// </summary>
		public override string ReleaseName { get { return "Community"; } }
		public override string AreaName { get { return AREA_NAME; } }
		public override string ControllerName { get { return CONTROLLER_NAME; } }
		public override string ViewName { get { return VIEW_NAME; } }
		public override string ScreenCode { get { return "Community.Administration.ScopeManagement"; } }
		/// <summary>
		/// Returning false turns off model storage for this screen in the base controller.
		/// </summary>
		public override bool ModelStorageEnabled { get { return false; } }
		#endregion
		
		#region Viewer Triggers/Collections
		#endregion

		/// <summary>
		/// Builds the named arguments that describe the current search state, in three kinds:
		/// StringValueWrapper entries hold the model value's ToString() at the moment this runs,
		/// MVCViewFormElementArgumentValue entries hold a lambda that reaches the text box field
		/// when the value is taken, and one literal entry holds a jQuery expression. The literal is
		/// evaluated in the browser, so displayAdvancedParams is true exactly when the element with
		/// id trAdvancedSearchParams is visible on the page.
		/// </summary>
		private MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			// Start and end positions go out under two names each (startIndex and startIdx,
			// endIndex and endIdx), both from the same model property. The orderParam entry reads
			// Model.SearchCriteria.Value, so SearchCriteria must be populated before this runs.
			// Only the displayAdvancedParams entry sets AvoidCommas and AvoidEncode.
			return new MVCViewArgumentCollection(new [] {
				new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
				new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
				new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element =() => _txtAllWords2SearchAdvanced }},
				new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},
				new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},
				new MVCViewArgument() { Name = "startIdx", Value = new StringValueWrapper(Model.StartIndex.ToString())},
				new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},
				new MVCViewArgument() { Name = "endIdx", Value = new StringValueWrapper(Model.EndIndex.ToString())},
				new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
				new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}, AvoidEncode = true},
				new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
				new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
				new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element =() => _txtName }},
				new MVCViewArgument() { Name = "code", Value = new MVCViewFormElementArgumentValue() { Element =() => _txtCode }},
			});
		}


		#region Models Storage
		
		/// <summary>
		/// Plain pass-through to its backing field with no checks, so null or empty values are
		/// stored as given.
		/// </summary>
		public string SaveSearchAjaxPopupModelKey 
		{ 
			get { return _saveSearchAjaxPopupModelKey; }
			set { _saveSearchAjaxPopupModelKey = value; }
		 }

/// <summary>
/// Like the other accessors in this region, it reads and writes one folder argument field directly,
/// with no validation or trimming.
/// </summary>
public string FolderFolderName 
		{ 
			get { return _folderFolderName; }
			set { _folderFolderName = value; }
		 }

public string FolderFolderCode 
		{ 
			get { return _folderFolderCode; }
			set { _folderFolderCode = value; }
		 }

public string DeleteFolderFolderName 
		{ 
			get { return _deleteFolderFolderName; }
			set { _deleteFolderFolderName = value; }
		 }

public string DeleteFolderFolderCode 
		{ 
			get { return _deleteFolderFolderCode; }
			set { _deleteFolderFolderCode = value; }
		 }
		


		#endregion

		/// <summary>
		/// Runs the base step first, then registers the bulk-action screen code exactly once: on
		/// the parent controller's IncludedScreenCodes when this controller has a parent, otherwise
		/// on its own.
		/// </summary>
		public override void OnBeforeInitializeElements()
		{
			base.OnBeforeInitializeElements();

			// The early return keeps the child's own list untouched when a parent exists. For
			// example, when this screen is nested under a parent, only the parent's list gains
			// "Community.Administration.ScopeManagementBulkAction".
			if(ParentController != null)
			{
				this.ParentController.IncludedScreenCodes.AddIfNew<string>(@"Community.Administration.ScopeManagementBulkAction");
				return;
			}

			this.IncludedScreenCodes.AddIfNew<string>(@"Community.Administration.ScopeManagementBulkAction");
		}

		/// <summary>
		/// Builds the breadcrumb lazily; later calls on the same instance find _breadcrumb set and
		/// do nothing at all.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			// Because the ViewData assignment sits inside this block, a call made when _breadcrumb
			// is already set leaves ViewData["breadcrumbKey"] as it is.
			if(_breadcrumb == null)
			{
				// The breadcrumb gets a fresh element list here and nothing else; the entries are
				// appended next.
				_breadcrumb = new MVCViewBreadCrumb(null) { Id = @"breadcrumb", Controller = this, _list = new List<MVCViewElement>() };
				
				// The label for this screen goes into _list first and the Admin Dashboard link
				// second, so the list holds the current page before its parent page.
				var lblBreadCrumb = new MVCViewLabel("Community.Administration.ScopeManagement.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLabel" };
				lblBreadCrumb.Text = new StringValueWrapper("Scope Management");
				_breadcrumb._list.Add(lblBreadCrumb);
				
				var lnkBackLinkAdminDashboardIndex = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Admin Dashboard"), CssClass="BreadCrumbLink" };
				_breadcrumb._list.Add(lnkBackLinkAdminDashboardIndex);

				// Clicking the link redirects to the Index action of the AdminDashboard controller
				// in the Common area of the Community release.
				var lnkBackLinkAdminDashboardIndexOnClick = new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "AdminDashboard", ReleaseName = "Community" };
				lnkBackLinkAdminDashboardIndex.OnClick.Add(lnkBackLinkAdminDashboardIndexOnClick);
				// The dashboard's screen code is recorded on the breadcrumb, matching the single
				// entry that BreadCrumbAvailabledScreenCodes returns.
				_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
				
				// Publishes the finished breadcrumb under "breadcrumbKey" so the view can read it.
				ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}
		
		/// <summary>
		/// Cache for BreadCrumbAvailabledScreenCodes, null until its first call.
		/// </summary>
		private List<string> availableScreenCodes;	
		/// <summary>
		/// Creates the list on first call with the single code "Community.Common.AdminDashboard"
		/// and returns that same instance on every later call, so any change a caller makes to it
		/// shows up in later results.
		/// </summary>
		public override List <string> BreadCrumbAvailabledScreenCodes()
		{
			if(availableScreenCodes == null)
			{
				availableScreenCodes = new List <string>();
								availableScreenCodes.Add("Community.Common.AdminDashboard");
			}
			return availableScreenCodes;
		}
		
	}
}
