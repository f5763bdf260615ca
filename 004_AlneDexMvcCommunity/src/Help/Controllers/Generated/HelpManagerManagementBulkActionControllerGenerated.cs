/*
 * Base controller for a help-manager bulk-action screen whose parts meet in the model and in
 * ViewData. It reports its identity strings to the base class: release, area, controller, view,
 * screen code and master page. It builds its breadcrumb and main form once each and stores them in
 * ViewData for the view. It assembles the fixed argument list that is sent with the screen's
 * requests, drawn from current model values and from form text boxes. Static delegates at the end
 * supply element-id formatting, master-page display switches and a shared search service invoker.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Service.Contracts;
using Fenlalio.CommonLibrary.MetaModels.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common.Search;
using AlneDex.Mvc.Community.Help.Models;

namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
	public abstract partial class HelpManagerManagementBulkActionControllerGenerated : CommunityManagementControllerBase<HelpManagerManagementBulkActionModel>
	{
		/// <summary>
		/// Each field prefix (delete, changePagingStyle, resultListGoToPage, saveSearchAjax,
		/// advancedSearchAjax) repeats the same search state: words, page number, start and end
		/// index, paging style, advanced-panel flag, sort order, executed flag, page id, title and
		/// wiki URL. Value types are Nullable so that "not supplied" stays distinct from 0 or
		/// false.
		/// </summary>
		private string _deleteAllWords2Search;
		private System.Nullable<int> _deletePageNumber;
		private System.Nullable<long> _deleteStartIdx;
		private System.Nullable<long> _deleteEndIdx;
		private System.Nullable<int> _deleteCurrentPagingStyle;
		private System.Nullable<bool> _deleteDisplayAdvancedParams;
		private System.Nullable<AlneDex.Services.Community.Contracts.Help.HelpManagerSearchOrderParamDataContract> _deleteOrderParam;
		private System.Nullable<bool> _deleteSearchExecuted;
		private string _deletePageId;
		private string _deletePageTitle;
		private string _deleteUrlForWiki;
		/// <summary>
		/// Nullable, so "no perspective chosen" is distinct from any enum member.
		/// </summary>
		private HelpManagerManagementBulkActionPerspectiveEnum? _currentPerspective;
		private string _changePagingStyleAllWords2Search;
		private System.Nullable<int> _changePagingStylePageNumber;
		private System.Nullable<long> _changePagingStyleStartIdx;
		private System.Nullable<long> _changePagingStyleEndIdx;
		private System.Nullable<int> _changePagingStyleCurrentPagingStyle;
		private System.Nullable<bool> _changePagingStyleDisplayAdvancedParams;
		private System.Nullable<AlneDex.Services.Community.Contracts.Help.HelpManagerSearchOrderParamDataContract> _changePagingStyleOrderParam;
		private System.Nullable<bool> _changePagingStyleSearchExecuted;
		private string _changePagingStylePageId;
		private string _changePagingStylePageTitle;
		private string _changePagingStyleUrlForWiki;
		private string _resultListGoToPageAllWords2Search;
		private System.Nullable<int> _resultListGoToPagePageNumber;
		private System.Nullable<long> _resultListGoToPageStartIdx;
		private System.Nullable<long> _resultListGoToPageEndIdx;
		private System.Nullable<int> _resultListGoToPageCurrentPagingStyle;
		private System.Nullable<bool> _resultListGoToPageDisplayAdvancedParams;
		private System.Nullable<AlneDex.Services.Community.Contracts.Help.HelpManagerSearchOrderParamDataContract> _resultListGoToPageOrderParam;
		private System.Nullable<bool> _resultListGoToPageSearchExecuted;
		private string _resultListGoToPagePageId;
		private string _resultListGoToPagePageTitle;
		private string _resultListGoToPageUrlForWiki;
		/// <summary>
		/// The only field in these groups with a public accessor, SaveSearchAjaxPopupModelKey.
		/// </summary>
		private string _saveSearchAjaxPopupModelKey;
		private string _saveSearchAjaxAllWords2Search;
		private System.Nullable<int> _saveSearchAjaxPageNumber;
		private System.Nullable<long> _saveSearchAjaxStartIdx;
		private System.Nullable<long> _saveSearchAjaxEndIdx;
		private System.Nullable<int> _saveSearchAjaxCurrentPagingStyle;
		private System.Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;
		private System.Nullable<AlneDex.Services.Community.Contracts.Help.HelpManagerSearchOrderParamDataContract> _saveSearchAjaxOrderParam;
		private System.Nullable<bool> _saveSearchAjaxSearchExecuted;
		private string _saveSearchAjaxPageId;
		private string _saveSearchAjaxPageTitle;
		private string _saveSearchAjaxUrlForWiki;
		/// <summary>
		/// The quick-search group keeps only the search words and the advanced-panel flag, not the
		/// paging, sort or page fields of the other groups.
		/// </summary>
		private string _quickSearchAjaxAllWords2Search;
		private System.Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;
		private string _advancedSearchAjaxAllWords2Search;
		private System.Nullable<int> _advancedSearchAjaxPageNumber;
		private System.Nullable<long> _advancedSearchAjaxStartIdx;
		private System.Nullable<long> _advancedSearchAjaxEndIdx;
		private System.Nullable<int> _advancedSearchAjaxCurrentPagingStyle;
		private System.Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;
		private System.Nullable<AlneDex.Services.Community.Contracts.Help.HelpManagerSearchOrderParamDataContract> _advancedSearchAjaxOrderParam;
		private System.Nullable<bool> _advancedSearchAjaxSearchExecuted;
		private string _advancedSearchAjaxPageId;
		private string _advancedSearchAjaxPageTitle;
		private string _advancedSearchAjaxUrlForWiki;
		/// <summary>
		/// Maps the model's perspective to the toolbar item to highlight. Only Delete has a match
		/// (TopDelete). Any other perspective returns null, so no item is selected. It is virtual,
		/// so a subclass can add mappings.
		/// </summary>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
		{
			if (Model.CurrentPerspective == HelpManagerManagementBulkActionPerspectiveEnum.Delete)
			{
				return PerpectiveFoldersEnum.TopDelete;
			}
			return null;
		}
		/// <summary>
		/// Each element field's name spells its path in the layout, e.g. main table, then top row,
		/// then cell 1, then the toolbar, then a button. Both the top and bottom toolbars hold the
		/// same three controls: a TopDelete button, a ClosePopUp button and a Back link.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblMainTable;
		protected MVCViewTableRow _tblMainTableTrRowTop;
		protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
		protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
		protected MVCViewTableRow _tblMainTableTrRowMiddle;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		/// <summary>
		/// These search inputs carry no layout path in their names. GetAllMvcViewArguments reads
		/// _txtAllWords2SearchAdvanced, _txtPageId, _txtPageTitle and _txtUrlForWiki as argument
		/// values.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2Search;
		protected MVCViewTextBox _txtAllWords2SearchAdvanced;
		protected MVCViewTextBox _txtPageId;
		protected MVCViewTextBox _txtPageTitle;
		protected MVCViewTextBox _txtUrlForWiki;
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
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
		protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
		protected MVCViewTableRow _tblMainTableTrRowBottom;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
		protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
		/// <summary>
		/// Returned by AreaName, ControllerName and ViewName; the controller and view share one
		/// name.
		/// </summary>
		private const string AREA_NAME = "Help";
		private const string CONTROLLER_NAME = "HelpManagerManagementBulkAction";
		private const string VIEW_NAME = "HelpManagerManagementBulkAction";
		public override string ReleaseName
		{
			get
			{
				return "Community";
			}
		}
		public override string AreaName
		{
			get
			{
				return AREA_NAME;
			}
		}
		public override string ControllerName
		{
			get
			{
				return CONTROLLER_NAME;
			}
		}
		public override string ViewName
		{
			get
			{
				return VIEW_NAME;
			}
		}
		/// <summary>
		/// Joins release, area and controller with dots, the same pattern the breadcrumb label id
		/// extends with ".BreadCrumb".
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				return "Community.Help.HelpManagerManagementBulkAction";
			}
		}
		/// <summary>
		/// Reports false to the base controller for model storage on this screen.
		/// </summary>
		public override bool ModelStorageEnabled
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Builds a fixed list of 15 arguments. Model values are turned into strings with ToString
		/// when this method runs, so later model changes are not reflected. The four text-box
		/// arguments wrap lambdas that read the field only when the value is resolved, so the boxes
		/// may be created after this list is built. displayAdvancedParams is a literal jQuery
		/// visibility test, evaluated in the browser, with encoding and commas turned off so it is
		/// emitted as script.
		/// </summary>
		private MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			return new MVCViewArgumentCollection(new MVCViewArgument[]{
			new MVCViewArgument()
				{
					// Start and end indices are each sent twice, as startIndex/startIdx and
					// endIndex/endIdx, with the same model value, so both names are available to
					// whatever reads them.
					Name = "perspective",
					Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
				}, 
			new MVCViewArgument()
				{
					Name = "initAction",
					Value = new StringValueWrapper(Model.InitAction.ToString()),
				}, 
			new MVCViewArgument()
				{
					Name = "allWords2Search",
					Value = new MVCViewFormElementArgumentValue()
						{
							Element = () => _txtAllWords2SearchAdvanced,
						}
				}, 
			new MVCViewArgument()
				{
					Name = "pageNumber",
					Value = new StringValueWrapper(Model.PageNumber.ToString()),
				}, 
			new MVCViewArgument()
				{
					Name = "startIndex",
					Value = new StringValueWrapper(Model.StartIndex.ToString()),
				}, 
			new MVCViewArgument()
				{
					Name = "startIdx",
					Value = new StringValueWrapper(Model.StartIndex.ToString()),
				}, 
			new MVCViewArgument()
				{
					Name = "endIndex",
					Value = new StringValueWrapper(Model.EndIndex.ToString()),
				}, 
			new MVCViewArgument()
				{
					Name = "endIdx",
					Value = new StringValueWrapper(Model.EndIndex.ToString()),
				}, 
			new MVCViewArgument()
				{
					Name = "currentPagingStyle",
					Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()),
				}, 
			new MVCViewArgument()
				{
					Name = "displayAdvancedParams",
					AvoidEncode = true,
					Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
						{
							AvoidCommas = true,
						}
				}, 
			new MVCViewArgument()
				{
					Name = "orderParam",
					Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()),
				}, 
			new MVCViewArgument()
				{
					Name = "searchExecuted",
					Value = new StringValueWrapper(Model.SearchExecuted.ToString()),
				}, 
			new MVCViewArgument()
				{
					Name = "pageId",
					Value = new MVCViewFormElementArgumentValue()
						{
							Element = () => _txtPageId,
						}
				}, 
			new MVCViewArgument()
				{
					Name = "pageTitle",
					Value = new MVCViewFormElementArgumentValue()
						{
							Element = () => _txtPageTitle,
						}
				}, 
			new MVCViewArgument()
				{
					Name = "urlForWiki",
					Value = new MVCViewFormElementArgumentValue()
						{
							Element = () => _txtUrlForWiki,
						}
				}});
		}
		/// <summary>
		/// Names the master page that wraps this view.
		/// </summary>
		protected override string MasterPageName
		{
			get
			{
				return "Dashboard";
			}
		}
		/// <summary>
		/// Plain get/set over the save-search popup key field, with no validation.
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
		/// Filled once by BreadCrumbAvailabledScreenCodes and reused afterwards.
		/// </summary>
		List<string> availableScreenCodes;
		/// <summary>
		/// Builds the breadcrumb only while _breadcrumb is null, so repeated calls do nothing. The
		/// ViewData["breadcrumbKey"] entry is written only inside that first build, so a breadcrumb
		/// assigned elsewhere is not published here.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if (_breadcrumb== null)
			{
				_breadcrumb = new MVCViewBreadCrumb(null)
				{
					Id = "breadcrumb",
					Controller = this,
					_list = new List<MVCViewElement>(),
				};
				// The label is added to _list before the dashboard link, and the view gets them in
				// that order.
				var breadCrumbLabel = new MVCViewLabel("Community.Help.HelpManagerManagementBulkAction.BreadCrumb")
				{
					Controller = this,
					CssClass = "BreadCrumbLabel",
					Text = new StringValueWrapper("Help Manager Management"),
				};
				_breadcrumb._list.Add(breadCrumbLabel);
				{
					var adminDashboardLink = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
					{
						Controller = this,
						Text = new StringValueWrapper("Admin Dashboard"),
						CssClass="BreadCrumbLink",
					};
					_breadcrumb._list.Add(adminDashboardLink);
					{
						// Clicking the dashboard link redirects to the Index action of
						// AdminDashboard in the Common area of the Community release.
						MVCViewElementRedirectToActionTrigger redirectTrigger = new MVCViewElementRedirectToActionTrigger()
						{
							Controller = this,
							ActionName = "Index",
							AreaName = "Common",
							ControllerName = "AdminDashboard",
							ReleaseName = "Community",
						};
						adminDashboardLink.OnClick.Add(redirectTrigger);
						// Records the dashboard screen code on the breadcrumb, next to its link.
						_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
						ViewData["breadcrumbKey"] = _breadcrumb;
					}
				}
			}
		}
		/// <summary>
		/// Lazily creates a list with two screen codes: the admin dashboard and
		/// HelpManagerManagement. The same list instance is returned on every call, so a caller
		/// that changes it changes what later calls see.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("Community.Common.AdminDashboard");
				availableScreenCodes.Add("Community.Help.HelpManagerManagement");
			}
			return availableScreenCodes;
		}
		/// <summary>
		/// Builds the form once. The order matters: InitializeMainTableElement must set
		/// _tblMainTable before it is added as the child, and the form is published in ViewData
		/// under "frmMainForm" only after its content is attached.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if(_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm(null)
				{
					Controller = this,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
					Id="frmMainForm",
				};
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);
				ViewData["frmMainForm"] = _frmMainForm;
				// Pressing Enter in the form is routed to the element whose id GetId produces for
				// "btnSearchButton", so Enter runs a search.
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}
		/// <summary>
		/// Joins a form name and an element name with an underscore; for example ("frmMainForm",
		/// "btnSearchButton") gives "frmMainForm_btnSearchButton".
		/// </summary>
		private static Func<string, string, IValueWrapper<string>> _Routing_GetId110053 = (formName, name)=>new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( formName + "_" + name);

		/// <summary>
		/// Master-page switches: each initialized one returns constant true, asking the master page
		/// to hide the user menu, site title, breadcrumb, tools menu and footer, disable links and
		/// show the dashboard menu.
		/// </summary>
		private static Func<bool> _MasterPage_HideUserMenu109832 = ()=>true;

		private static Func<bool> _MasterPage_HideSiteTitle109833 = ()=>true;

		private static Func<bool> _MasterPage_DisableLinks109834 = ()=>true;

		private static Func<bool> _MasterPage_HideMenu109835;

		private static Func<bool> _MasterPage_HideBreadCrumb108597 = ()=>true;

		/// <summary>
		/// Typed Nullable&lt;bool&gt;, unlike its neighbours, but it still returns true.
		/// </summary>
		private static Func<Nullable<bool>> _MasterPage_HideMasterPage108598 = ()=>true;

		private static Func<bool> _MasterPage_HideMvcToolsMenu109526 = ()=>true;

		private static Func<bool> _MasterPage_HideFooter108599 = ()=>true;

		private static Func<Nullable<bool>> _MasterPage_DisableMasterPageGlobalLinks108600 = ()=>true;

		private static Func<bool> _MasterPage_IsDashboardMenuVisible108601 = ()=>true;

		/// <summary>
		/// Same underscore join as the GetId delegate above, held in a separate field.
		/// </summary>
		private static Func<string, string, IValueWrapper<string>> _Routing_GetId140459 = (formName, name)=>new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( formName + "_" + name);

		/// <summary>
		/// Always returns true.
		/// </summary>
		private static Func<bool> _Routing_GetParam140460 = ()=>true;

		/// <summary>
		/// Static, so the invoker for "HelpManagerSearch" is fetched once when the type is
		/// initialized and shared by every instance. An exception from the factory here would
		/// surface as a TypeInitializationException on first use of the class.
		/// </summary>
		private static ServiceInvoker _Routing_HelpManagerSearchServiceInvoker121131 = Fenlalio.CommonLibrary.Service.Factories.ServiceClientFactory.GetInvokerById("HelpManagerSearch", null);

	}
}
