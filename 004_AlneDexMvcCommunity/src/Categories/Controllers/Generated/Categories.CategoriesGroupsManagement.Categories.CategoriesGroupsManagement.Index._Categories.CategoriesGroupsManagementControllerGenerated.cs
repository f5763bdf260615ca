/*
 * Defines the abstract base controller for the categories groups management screen: it names the
 * screen's release, area, controller, view and screen code, declares a field for each view element
 * of the page layout, and holds per-action argument state in nullable fields. Before elements are
 * initialized it registers the bulk action screen code with the parent controller when there is
 * one, otherwise with itself. The breadcrumb is built once, as a label followed by a link that
 * redirects to the admin dashboard's Index action, and is then published through ViewData.
 * GetAllMvcViewArguments gathers the model's perspective, search and paging state, two form
 * elements and a client-side visibility test into one argument collection.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.CacheSupport.Contexts;
using Fenlalio.CommonLibrary.ErrorHandling;
using Fenlalio.CommonLibrary.MessageResource;
using Fenlalio.CommonLibrary.MessageResource.Cache;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.MetaModels.Controls.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.Translator.Models;
using Fenlalio.Translator.Mvc.Models;
using Fenlalio.Translator.Services.Contracts.Channel;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Channel;
using Fenlalio.Translator.Mvc;
using AlneDex.Services.Community.Contracts.Channel;
using AlneDex.Services.Community.Contracts.Categories;
using AlneDex.Mvc.Community.Categories.Contracts;
using AlneDex.Mvc.Community.Categories.Models;
using AlneDex.Mvc.Community.Categories;
using AlneDex.Mvc.Community.Users;
using AlneDex.Mvc.Common.UserProfile;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Common.Admin.AdminDashboard.Viewers;
using AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers;
using AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPropertiesSearchQueryString;
using AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPropertiesFolder;
using AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPropertiesFolderT4;
using AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPropertiesFolderT3;
using AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPropertiesDeleteFolder;
using AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPropertiesSaveSearchAjax;
using AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPropertiesQuickSearchAjax;
using AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPropertiesAdvancedSearchAjax;
using AlneDex.Mvc.Common.Files.Viewers;
using AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFolderT2;
using AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFolderT1;
using AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFolderT0;
using AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFileT2;
using AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFileT1;
using AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFileT0;
using AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFolderScreenLevel3Copy1T2Copy1;
using AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFolderScreenLevel3Copy1T1Copy1;
using AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFolderScreenLevel3Copy1T0Copy1;
using AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFolderScreenLevel3Copy3T2Copy3;
using AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFolderScreenLevel3Copy3T1Copy3;
using AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFolderScreenLevel3Copy3T0Copy3;
using AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFolderScreenLevel3Copy2T2Copy2;
using AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFolderScreenLevel3Copy2T1Copy2;
using AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderFolderScreenLevel3Copy2T0Copy2;
using AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderTradeCustomQueryResultT2;
using AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderTradeCustomQueryResultT1;
using AlneDex.Mvc.Community.Categories.CategoriesGroupsManagement.Viewers.ScreenPlaceholderTradeCustomQueryResultT0;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
	/// <summary>
	/// Base class generated for the "CategoriesGroupsManagement" screen.
	/// </summary>
	/// <remarks>
	/// Attention: This class is generated automatically and it is constantly being rewritten. Modifications must be introduced in the inherited class (CategoriesGroupsManagementController) if you want them not to be overriden when we generate new controllers. This is the optimal location to provide your expected customizations.
	/// </remarks>	
	public abstract partial class CategoriesGroupsManagementControllerGenerated : CommunityManagementControllerBase<CategoriesGroupsManagementModel>
	{
		//Constant referencing the screen's area
		private const string AREA_NAME = "Categories";

		//Constant referencing the screen's controller
		private const string CONTROLLER_NAME = "CategoriesGroupsManagement";

		//Constant referencing the screen's default view
		private const string VIEW_NAME = "CategoriesGroupsManagement";

		private CategoriesGroupsManagementPerspectiveEnum? _currentPerspective;
		/// <summary>
		/// Element fields are named by their place in the layout: each name appends a child's id to
		/// its parent's name, so _tblMainTableTrRowTopTdCell1 is cell 1 of the Top row of the main
		/// table, and the toolbar, buttons and back link declared next sit inside that cell.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblMainTable;
		protected MVCViewTableRow _tblMainTableTrRowTop;
		protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
		protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
		protected MVCViewTableRow _tblMainTableTrRowMiddle;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		/// <summary>
		/// The text boxes, buttons and links from here down to _lnkAdvancedSearch use short names
		/// without the layout path; _txtAllWords2SearchAdvanced and _txtName are the two elements
		/// that GetAllMvcViewArguments reads.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2Search;
		protected MVCViewTextBox _txtAllWords2SearchAdvanced;
		protected MVCViewTextBox _txtName;
		protected MVCViewButton _btnGoButton;
		protected MVCViewButton _btnSearchButton;
		protected MVCViewLink _lnkCollapseFields;
		protected MVCViewLink _lnkAdvancedSearch;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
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
		protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
		protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
		/// <summary>
		/// A second grid with its own paging-style link, declared apart from the result list grid
		/// and its link above.
		/// </summary>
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
		/// Each link box widget in the bottom row is followed by the short-named links declared
		/// after it, for example create, activate, deactivate and delete after the options box.
		/// </summary>
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
		protected MVCViewLink _lnkCreateBoxLink;
		protected MVCViewLink _lnkActivateBoxLink;
		protected MVCViewLink _lnkDeactivateBoxLink;
		protected MVCViewLink _lnkDeleteBoxLink;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
		protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
		protected MVCViewLink _lnkAllPerspectiveBoxLink;
		protected MVCViewLink _lnkActivePerspectiveBoxLink;
		protected MVCViewLink _lnkInactivePerspectiveBoxLink;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;

		/// <summary>
		/// Returns null by default; a derived class can override it to report which perspective
		/// folder item is selected on the toolbar typed by PerpectiveFoldersEnum.
		/// </summary>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
		{
			return null;
		}

		public override string ReleaseName { get { return "Community"; } }

		public override string AreaName { get { return AREA_NAME; } }

		public override string ControllerName { get { return CONTROLLER_NAME; } }

		public override string ViewName { get { return VIEW_NAME; } }

		/// <summary>
		/// The screen code joins release, area and controller with dots: "Community" + "." +
		/// "Categories" + "." + "CategoriesGroupsManagement". The breadcrumb screen codes below
		/// follow the same pattern.
		/// </summary>
		public override string ScreenCode { get { return "Community.Categories.CategoriesGroupsManagement"; } }

		/// <summary>
		/// Builds a new collection on each call, so every argument reflects the model's values at
		/// the moment of the call, except the two form-element arguments, which are resolved later
		/// through lambdas.
		/// </summary>
		private MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			// Model values are turned into strings immediately, while allWords2Search and name
			// hold lambdas that return the field when evaluated, so they work even if the text box
			// fields are assigned after this call. allWords2Search is read from the advanced text
			// box. startIndex and startIdx carry the same value, as do endIndex and endIdx, so
			// either name can be read. displayAdvancedParams is a literal jQuery expression that
			// tests whether #trAdvancedSearchParams is visible in the browser; its AvoidCommas and
			// AvoidEncode flags both evaluate to true.
			return new MVCViewArgumentCollection() 
			{
				new MVCViewArgument() {Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
				new MVCViewArgument() {Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
				new MVCViewArgument() {Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtAllWords2SearchAdvanced}},
				new MVCViewArgument() {Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},
				new MVCViewArgument() {Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},
				new MVCViewArgument() {Name = "startIdx", Value = new StringValueWrapper(Model.StartIndex.ToString())},
				new MVCViewArgument() {Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},
				new MVCViewArgument() {Name = "endIdx", Value = new StringValueWrapper(Model.EndIndex.ToString())},
				new MVCViewArgument() {Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
				new MVCViewArgument() {Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true.ToString().ToLower() == "true" ? true : false }, AvoidEncode = true.ToString().ToLower() == "true" ? true : false},
				new MVCViewArgument() {Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
				new MVCViewArgument() {Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
				new MVCViewArgument() {Name = "name", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtName}}
			};
		}

		/// <summary>
		/// These five properties are plain pass-throughs to the private fields declared at the end
		/// of the class; they accept any value, including null, without checks.
		/// </summary>
		public string SaveSearchAjaxPopupModelKey
		{
			get { return _saveSearchAjaxPopupModelKey; }
			set { _saveSearchAjaxPopupModelKey = value;}
		}

		public string FolderFolderName
		{
			get { return _folderFolderName; }
			set { _folderFolderName = value;}
		}

		public string FolderFolderCode
		{
			get { return _folderFolderCode; }
			set { _folderFolderCode = value;}
		}

		public string DeleteFolderFolderName
		{
			get { return _deleteFolderFolderName; }
			set { _deleteFolderFolderName = value;}
		}

		public string DeleteFolderFolderCode
		{
			get { return _deleteFolderFolderCode; }
			set { _deleteFolderFolderCode = value;}
		}

		public override void OnBeforeInitializeElements()
		{
			// The base step runs first, and the screen code is registered after it.
			base.OnBeforeInitializeElements();
			// When this controller has a parent, the bulk action screen code goes into the
			// parent's IncludedScreenCodes instead of this controller's own list. AddIfNew keeps
			// repeated calls from adding the same code twice.
			if (this.ParentController != null)
			    this.ParentController.IncludedScreenCodes.AddIfNew("Community.Categories.CategoriesGroupsManagementBulkAction");
			else
			    this.IncludedScreenCodes.AddIfNew("Community.Categories.CategoriesGroupsManagementBulkAction");

		}


		public override void InitializeBreadCrumbElement()
		{
			// The breadcrumb is built only while _breadcrumb is null, so later calls neither
			// rebuild it nor store it in ViewData again.
			if (_breadcrumb == null)
			{
				// The list starts empty, and items are appended in display order: the screen label
				// first, then the dashboard link.
				_breadcrumb = new MVCViewBreadCrumb(null)
				{
					Id = "breadcrumb",
					Controller = this,
					_list = new List<MVCViewElement>()
				};
				// The label's text is set on the next statement rather than in the initializer;
				// the id passed here is this screen's code followed by ".BreadCrumb".
				MVCViewLabel _breadcrumbLabel = new MVCViewLabel("Community.Categories.CategoriesGroupsManagement.BreadCrumb")
				{
					Controller = this,
					CssClass = "BreadCrumbLabel"
				};
				// Fixed English text; it does not pass through the message resource classes this
				// class imports.
				_breadcrumbLabel.Text = new StringValueWrapper("UNSPSC Categories Groups Management");
				_breadcrumb._list.Add(_breadcrumbLabel);
				{
					// The link's id follows the same pattern as the label's, using the admin
					// dashboard's screen code.
					MVCViewLink _breadcrumbScreenLink = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
					{
						Controller = this,
						Text = new StringValueWrapper("Admin Dashboard"),
						CssClass = "BreadCrumbLink"
					};
					_breadcrumb._list.Add(_breadcrumbScreenLink);
					{
						// Clicking the link redirects to the Index action of the AdminDashboard
						// controller in the Common area of the Community release, which matches
						// the screen code added to ScreenCodes below.
						MVCViewElementRedirectToActionTrigger trigger = new MVCViewElementRedirectToActionTrigger()
						{
							Controller = this,
							ActionName = "Index",
							AreaName = "Common",
							ControllerName = "AdminDashboard",
							ReleaseName = "Community"
						};
						((MVCViewElement)_breadcrumbScreenLink).OnClick.Add(trigger);
					}
					// Records the dashboard's screen code on the breadcrumb itself, the same
					// single code that BreadCrumbAvailabledScreenCodes returns.
					_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
					// The finished breadcrumb is exposed to the view under the "breadcrumbKey"
					// entry.
					ViewData["breadcrumbKey"] = _breadcrumb;
				}
			}
		}

		/// <summary>
		/// Cached list for BreadCrumbAvailabledScreenCodes; it stays null until the first call.
		/// </summary>
		private List<string> availableScreenCodes;

		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// The list is created on first use and the same instance is returned afterwards, so a
			// caller that changes it also changes what later calls see.
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("Community.Common.AdminDashboard");
			}

			return availableScreenCodes;
		}
		/// <summary>
		/// Kept separate from _currentPerspective.
		/// </summary>
		private CategoriesGroupsManagementPerspectiveEnum? _givenPerspective;
		/// <summary>
		/// The fields from here through _indexName hold the arguments of the index action. They use
		/// the same names as GetAllMvcViewArguments, with startIdx and endIdx as long, page number
		/// and paging style as int, and ordering typed by
		/// CategoriesGroupsSearchOrderParamDataContract. Being nullable, each one can stay null
		/// when no value is given.
		/// </summary>
		private string _indexAllWords2Search;
		private int? _indexPageNumber;
		private long? _indexStartIdx;
		private long? _indexEndIdx;
		private int? _indexCurrentPagingStyle;
		private bool? _indexDisplayAdvancedParams;
		private CategoriesGroupsSearchOrderParamDataContract? _indexOrderParam;
		private bool? _indexSearchExecuted;
		private string _indexName;
		/// <summary>
		/// The changePagingStyle, resultListGoToPage, saveSearchAjax and advancedSearchAjax groups
		/// repeat the same nine arguments, each under its own prefix.
		/// </summary>
		private string _changePagingStyleAllWords2Search;
		private int? _changePagingStylePageNumber;
		private long? _changePagingStyleStartIdx;
		private long? _changePagingStyleEndIdx;
		private int? _changePagingStyleCurrentPagingStyle;
		private bool? _changePagingStyleDisplayAdvancedParams;
		private CategoriesGroupsSearchOrderParamDataContract? _changePagingStyleOrderParam;
		private bool? _changePagingStyleSearchExecuted;
		private string _changePagingStyleName;
		private string _resultListGoToPageAllWords2Search;
		private int? _resultListGoToPagePageNumber;
		private long? _resultListGoToPageStartIdx;
		private long? _resultListGoToPageEndIdx;
		private int? _resultListGoToPageCurrentPagingStyle;
		private bool? _resultListGoToPageDisplayAdvancedParams;
		private CategoriesGroupsSearchOrderParamDataContract? _resultListGoToPageOrderParam;
		private bool? _resultListGoToPageSearchExecuted;
		private string _resultListGoToPageName;
		/// <summary>
		/// Backing field of SaveSearchAjaxPopupModelKey, the one saveSearchAjax value that also has
		/// a public property.
		/// </summary>
		private string _saveSearchAjaxPopupModelKey;
		private string _saveSearchAjaxAllWords2Search;
		private int? _saveSearchAjaxPageNumber;
		private long? _saveSearchAjaxStartIdx;
		private long? _saveSearchAjaxEndIdx;
		private int? _saveSearchAjaxCurrentPagingStyle;
		private bool? _saveSearchAjaxDisplayAdvancedParams;
		private CategoriesGroupsSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
		private bool? _saveSearchAjaxSearchExecuted;
		private string _saveSearchAjaxName;
		/// <summary>
		/// The quick search group holds only the search words and the advanced-parameters flag,
		/// with no paging, ordering or name values.
		/// </summary>
		private string _quickSearchAjaxAllWords2Search;
		private bool? _quickSearchAjaxDisplayAdvancedParams;
		private string _advancedSearchAjaxAllWords2Search;
		private int? _advancedSearchAjaxPageNumber;
		private long? _advancedSearchAjaxStartIdx;
		private long? _advancedSearchAjaxEndIdx;
		private int? _advancedSearchAjaxCurrentPagingStyle;
		private bool? _advancedSearchAjaxDisplayAdvancedParams;
		private CategoriesGroupsSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
		private bool? _advancedSearchAjaxSearchExecuted;
		private string _advancedSearchAjaxName;
		/// <summary>
		/// Backing fields for the FolderFolderName, FolderFolderCode, DeleteFolderFolderName and
		/// DeleteFolderFolderCode properties.
		/// </summary>
		private string _folderFolderName;
		private string _folderFolderCode;
		private string _deleteFolderFolderName;
		private string _deleteFolderFolderCode;
	}
}
