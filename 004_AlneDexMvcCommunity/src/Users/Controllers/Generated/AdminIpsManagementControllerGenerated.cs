/*
 * Defines the fixed identity and view scaffolding of the admin IP management search screen. This
 * covers the release, area, controller, view and screen code strings, the master page, and the
 * named view arguments built from the model. Element trees are built lazily:
 * InitializeBreadCrumbElement and InitializeMainFormElement build only while their field is still
 * null and then publish the result through ViewData, so repeated calls reuse the same instances.
 * GetAllMvcViewArguments reads the current Model, including SearchCriteria, and some form
 * elements, so the model must be populated before it runs. The remaining private fields hold the
 * incoming parameters of each search, paging, save-search and folder action, one group per action.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Parameters;
using Fenlalio.CommonLibrary.MvcLib.Serializers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Common.ViewElements;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Mvc.Community.Common.Controllers;
using Newtonsoft.Json.Linq;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Community.Common.Controllers.Generated;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/*The class is declared partial in order to aviod overwriting in case the code is generated once again. */
	/// <summary>
	/// Implements all the MVC generated functionality for model the AdminIpsManagement
	/// </summary>
	public abstract partial class AdminIpsManagementControllerGenerated : CommunityManagementControllerBase<AdminIpsManagementModel>
	{
		
		#region Constants
		/// <summary>
		/// The area name on which the controller resides.
		/// </summary>
		private const string AREA_NAME = "Users";
		/// <summary>
		/// The name of the controller whose actions may be called in the GUI.
		/// </summary>
		private const string CONTROLLER_NAME = "AdminIpsManagement";
		/// <summary>
		/// The name of the default view to be rendered by this controller
		/// </summary>
		private const string VIEW_NAME = "AdminIpsManagement";
		#endregion

		private AdminIpsManagementPerspectiveEnum? _currentPerspective;
		
		/// <summary>
		/// Returns the selected item of the perspective folders toolbar, if any.
		/// </summary>
		/// <returns></returns>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
		{
			// Returns null, meaning no perspective folder is selected; derived classes can
			// override this virtual method to mark a toolbar item.
			return null;
		}

		/// <summary>
		/// Gets the current module release name
		/// </summary>
		public override string ReleaseName
		{
			get
			{
				return "Community";
			}
		}
		
		/// <summary>
		/// Gets the current area name
		/// </summary>
		public override string AreaName
		{
			get
			{
				return AREA_NAME;
			}
		}
		
		/// <summary>
		/// Gets the current controller name
		/// </summary>
		public override string ControllerName
		{
			get
			{
				return CONTROLLER_NAME;
			}
		}
		
		/// <summary>
		/// Gets current view name, which is represented by the method of this controller
		/// </summary>
		public override string ViewName
		{
			get
			{
				return VIEW_NAME;
			}
		}
		/// <summary>
		/// Gets the command code used to identify this component
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				// The screen code joins the release, area and controller names with dots; the
				// bulk-action and dashboard codes registered below follow the same pattern.
				return "Community.Users.AdminIpsManagement";
			}
		}

        /// <summary>
		/// Gets True if current UC should cache its MVCModel (Controller.Model), False - otherwise
        /// </summary>
        public override bool ModelStorageEnabled
        {
            get
            {
                return false;
            }
        }
		
		#region MvcViewArguments
		/// <summary>
		/// Builds a new collection on every call, so each value reflects the Model at the moment of
		/// the call rather than when the controller was created.
		/// </summary>
		private MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			var arguments = new MVCViewArgumentCollection();
			arguments.Add(new MVCViewArgument {
				Name = "perspective",
				Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
			});
			arguments.Add(new MVCViewArgument {
				Name = "initAction",
				Value = new StringValueWrapper(Model.InitAction.ToString())
			});
			// The value is a lambda, so the text box is read when the argument is evaluated, not
			// when the collection is built, and _txtAllWords2SearchAdvanced may still be null
			// here. Note that the allWords2Search name is fed from the advanced-search box, not
			// from _txtAllWords2Search.
			arguments.Add(new MVCViewArgument {
				Name = "allWords2Search",
				Value = new MVCViewFormElementArgumentValue {
					Element = () => _txtAllWords2SearchAdvanced
				}
			});
			arguments.Add(new MVCViewArgument {
				Name = "pageNumber",
				Value = new StringValueWrapper(Model.PageNumber.ToString())
			});
			arguments.Add(new MVCViewArgument {
				Name = "startIndex",
				Value = new StringValueWrapper(Model.StartIndex.ToString())
			});
			// startIdx repeats startIndex with the same Model.StartIndex value, and endIdx repeats
			// endIndex below, so actions binding either name receive it. For example, StartIndex
			// 20 yields startIndex=20 and startIdx=20, which matches the Idx-named fields such as
			// _indexStartIdx.
			arguments.Add(new MVCViewArgument {
				Name = "startIdx",
				Value = new StringValueWrapper(Model.StartIndex.ToString())
			});
			arguments.Add(new MVCViewArgument {
				Name = "endIndex",
				Value = new StringValueWrapper(Model.EndIndex.ToString())
			});
			arguments.Add(new MVCViewArgument {
				Name = "endIdx",
				Value = new StringValueWrapper(Model.EndIndex.ToString())
			});
			arguments.Add(new MVCViewArgument {
				Name = "currentPagingStyle",
				Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
			});
			// Instead of a server value, this passes a jQuery expression evaluated in the browser.
			// It gives true or false depending on whether the element with id
			// trAdvancedSearchParams is visible when the request is sent. AvoidEncode keeps the
			// script text from being encoded.
			arguments.Add(new MVCViewArgument {
				Name = "displayAdvancedParams",
				Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {
					AvoidCommas = true
				},
				AvoidEncode = true
			});
			// Reads through Model.SearchCriteria.Value, so the model's search criteria must be
			// present when this runs.
			arguments.Add(new MVCViewArgument {
				Name = "orderParam",
				Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
			});
			arguments.Add(new MVCViewArgument {
				Name = "searchExecuted",
				Value = new StringValueWrapper(Model.SearchExecuted.ToString())
			});
			// iP uses the same deferred lookup as allWords2Search, reading _txtIP only at
			// evaluation time.
			arguments.Add(new MVCViewArgument {
				Name = "iP",
				Value = new MVCViewFormElementArgumentValue {
					Element = () => _txtIP
				}
			});
			// The collection holds 13 arguments in a fixed order, from perspective through iP.
			return arguments;
		}
		#endregion
		#region MasterPage
		
		protected override string MasterPageName
		{
			get
			{
				return "Dashboard";
			}
		}
		
		#endregion
		
		/// <summary>
		/// Plain pass-through to _saveSearchAjaxPopupModelKey with no validation; any value,
		/// including null, is stored as given.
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
		/// FolderFolderName and FolderFolderCode expose the two Folder action parameters, and the
		/// DeleteFolder pair below does the same for its action.
		/// </summary>
		public string FolderFolderName
		{
			get
			{
				return _folderFolderName;
			}
			set
			{
				_folderFolderName = value;
			}
		}
		
		public string FolderFolderCode
		{
			get
			{
				return _folderFolderCode;
			}
			set
			{
				_folderFolderCode = value;
			}
		}
		
		public string DeleteFolderFolderName
		{
			get
			{
				return _deleteFolderFolderName;
			}
			set
			{
				_deleteFolderFolderName = value;
			}
		}
		
		public string DeleteFolderFolderCode
		{
			get
			{
				return _deleteFolderFolderCode;
			}
			set
			{
				_deleteFolderFolderCode = value;
			}
		}
		#region InitializeActionCustomization
		
		#region OnBeforeInitializeElements
		/// <summary>
		/// Customization of the behavior of the MVC controller - AdminIpsManagement
		/// Entry that corresponds to the method OnBeforeInitializeElements is found in the method name
		/// </summary>
		public override void OnBeforeInitializeElements()
		{
			// The base behaviour runs first, before the bulk-action screen is registered.
			base.OnBeforeInitializeElements();
			// Add the BulkAction screen code to the list of the included screens.
			if (ParentController != null)
			{
				// When this controller is nested inside a parent, the code goes into the parent's
				// list so the whole page includes the screen. AddIfNew skips a code already
				// present, so repeated initialization adds no duplicate.
				ParentController.IncludedScreenCodes.AddIfNew("Community.Users.AdminIpsManagementBulkAction");
			}
			else
			{
				IncludedScreenCodes.AddIfNew("Community.Users.AdminIpsManagementBulkAction");
			}
			
			
		}
		#endregion
		#endregion
		
		#region BreadCrumb
		/// <summary>
		/// Stays null until BreadCrumbAvailabledScreenCodes is first called, which fills and caches
		/// it.
		/// </summary>
		private List<string> availableScreenCodes;
		
		/// <summary>
		/// Builds the breadcrumb once. The label for this screen is added first and the dashboard
		/// link second, so the list holds the current page followed by its parent. The dashboard
		/// screen code is recorded in _breadcrumb.ScreenCodes alongside the link.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if (_breadcrumb == null)
			{
				_breadcrumb = new MVCViewBreadCrumb(null){ Id="breadcrumb", Controller=this, _list =new List<MVCViewElement>()};
				MVCViewLabel _breadcrumb_0 = new MVCViewLabel("Community.Users.AdminIpsManagement.BreadCrumb")	{
					Controller=this, 
					CssClass="BreadCrumbLabel",
					Text=new StringValueWrapper("Admin Ips Management")
				};_breadcrumb._list.Add(_breadcrumb_0);
				{
					MVCViewLink _breadcrumb_1 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")	{
						Controller=this, 
						Text=new StringValueWrapper("Admin Dashboard"),
						CssClass="BreadCrumbLink"
					};_breadcrumb._list.Add(_breadcrumb_1);
					{
						// Clicking the dashboard link redirects to the Index action of
						// AdminDashboard in area Common, release Community.
						MVCViewElementRedirectToActionTrigger _breadcrumb_1_1 = new MVCViewElementRedirectToActionTrigger()	{
							Controller=this, 
							ActionName="Index",
							AreaName="Common",
							ControllerName="AdminDashboard",
							ReleaseName="Community"
						};
						((MVCViewElement)_breadcrumb_1).OnClick.Add( _breadcrumb_1_1);
						_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
						// ViewData is assigned only on the first build; a later call with
						// _breadcrumb already set leaves ViewData unchanged.
						ViewData["breadcrumbKey"] = _breadcrumb;
					}
				}
			}
		}
		/// <summary>
		/// After the first call this returns the same list instance, so changes a caller makes to
		/// it are seen by later callers. Its one entry matches the screen code added to the
		/// breadcrumb.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("Community.Common.AdminDashboard");
			}
			return availableScreenCodes;
		}
		#endregion

		#region InitializeMainFormElement
		/// <summary>
		/// Builds the form once and stores it in ViewData under frmMainForm; later calls return
		/// without doing anything while _frmMainForm is set.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm(null){ Controller=this, Id="frmMainForm"};
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Must run before the Add below, which inserts _tblMainTable and relies on this
				// call having assigned it.
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);
				ViewData["frmMainForm"] = _frmMainForm;
				// Pressing Enter in the form fires the element whose id GetId gives for
				// btnSearchButton, so Enter runs the search.
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}
		#region ViewElements
		/// <summary>
		/// Root of the element tree. Each field name below spells the path from the main table down
		/// to the element; for example, TrRowTopTdCell1TbPerpectiveFolders is the toolbar in the
		/// first cell of the top row.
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
		
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
		
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
		
		protected MVCViewPageTitle _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
		
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
		
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
		
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		
		/// <summary>
		/// _txtAllWords2Search and _txtAllWords2SearchAdvanced are separate text boxes, and only
		/// the advanced one feeds the allWords2Search view argument.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2Search;
		
		protected MVCViewTextBox _txtAllWords2SearchAdvanced;
		
		protected MVCViewTextBox _txtIP;
		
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
		
		protected MVCViewDynamicGrid _grdCustomQueryResultGrid;
		
		protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
		
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
		
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
		
		protected MVCViewTableRow _tblMainTableTrRowBottom;
		
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
		
		protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
		
		protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
		
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
		
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
		
		protected MVCViewLink _lnkCreateBoxLink;
		
		protected MVCViewLink _lnkDeleteBoxLink;
		
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
		
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
		
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
		
		protected MVCViewLink _lnkAllPerspectiveBoxLink;
		
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
		
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
		
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
		#endregion
		
		#region GridSearchActionHandler
		#region IndexAction
		/// <summary>
		/// Parameters received by the Index action, one field per view argument name. Nullable
		/// types let an absent value stay null instead of becoming 0 or false.
		/// </summary>
		private AdminIpsManagementPerspectiveEnum? _givenPerspective;
		
		private string _indexAllWords2Search;
		
		private int? _indexPageNumber;
		
		private long? _indexStartIdx;
		
		private long? _indexEndIdx;
		
		private int? _indexCurrentPagingStyle;
		
		private bool? _indexDisplayAdvancedParams;
		
		private AdminIpsSearchOrderParamDataContract? _indexOrderParam;
		
		private bool? _indexSearchExecuted;
		
		private string _indexIP;
		#endregion
		
		#region ChangePagingStyleAction
		/// <summary>
		/// The same parameter set as Index, kept separately for the ChangePagingStyle action so
		/// that one action's values never overwrite another's.
		/// </summary>
		private string _changePagingStyleAllWords2Search;
		
		private int? _changePagingStylePageNumber;
		
		private long? _changePagingStyleStartIdx;
		
		private long? _changePagingStyleEndIdx;
		
		private int? _changePagingStyleCurrentPagingStyle;
		
		private bool? _changePagingStyleDisplayAdvancedParams;
		
		private AdminIpsSearchOrderParamDataContract? _changePagingStyleOrderParam;
		
		private bool? _changePagingStyleSearchExecuted;
		
		private string _changePagingStyleIP;
		#endregion
		
		#region ResultListGoToPage
		/// <summary>
		/// The same parameter set again, used by the ResultListGoToPage action.
		/// </summary>
		private string _resultListGoToPageAllWords2Search;
		
		private int? _resultListGoToPagePageNumber;
		
		private long? _resultListGoToPageStartIdx;
		
		private long? _resultListGoToPageEndIdx;
		
		private int? _resultListGoToPageCurrentPagingStyle;
		
		private bool? _resultListGoToPageDisplayAdvancedParams;
		
		private AdminIpsSearchOrderParamDataContract? _resultListGoToPageOrderParam;
		
		private bool? _resultListGoToPageSearchExecuted;
		
		private string _resultListGoToPageIP;
		#endregion
		
		#region SaveSearchAjaxActionHandler
		/// <summary>
		/// Backs SaveSearchAjaxPopupModelKey; the fields after it repeat the search parameter set
		/// for the save-search action.
		/// </summary>
		private string _saveSearchAjaxPopupModelKey;
		private string _saveSearchAjaxAllWords2Search;
		private int? _saveSearchAjaxPageNumber;
		private long? _saveSearchAjaxStartIdx;
		private long? _saveSearchAjaxEndIdx;
		private int? _saveSearchAjaxCurrentPagingStyle;
		private bool? _saveSearchAjaxDisplayAdvancedParams;
		private AdminIpsSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
		private bool? _saveSearchAjaxSearchExecuted;
		private string _saveSearchAjaxIP;
		#endregion
		
		#region QuickSearchAjaxActionHandler
		/// <summary>
		/// Quick search carries only the search text and the advanced-panel flag, with no paging,
		/// ordering or IP values.
		/// </summary>
		private string _quickSearchAjaxAllWords2Search;
		private bool? _quickSearchAjaxDisplayAdvancedParams;
		#endregion
		
		#region AdvancedSearchAjaxActionHandler
		/// <summary>
		/// Advanced search carries the full parameter set, including the IP filter.
		/// </summary>
		private string _advancedSearchAjaxAllWords2Search;
		private int? _advancedSearchAjaxPageNumber;
		private long? _advancedSearchAjaxStartIdx;
		private long? _advancedSearchAjaxEndIdx;
		private int? _advancedSearchAjaxCurrentPagingStyle;
		private bool? _advancedSearchAjaxDisplayAdvancedParams;
		private AdminIpsSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
		private bool? _advancedSearchAjaxSearchExecuted;
		private string _advancedSearchAjaxIP;
		#endregion
		
		#region FolderActionHandler
		/// <summary>
		/// Folder and DeleteFolder each carry only a name and a code, exposed through the public
		/// properties above.
		/// </summary>
		private string _folderFolderName;
		private string _folderFolderCode;
		#endregion
		
		#region DeleteFolderActionHandler
		private string _deleteFolderFolderName;
		private string _deleteFolderFolderCode;
		#endregion
		#endregion
		
		#endregion
		
	}
	
}
