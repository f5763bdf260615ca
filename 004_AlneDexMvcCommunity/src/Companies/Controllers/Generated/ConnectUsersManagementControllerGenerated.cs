/*
 * Abstract base controller for the ConnectUsersManagement screen. It fixes the screen's release,
 * area, controller, view and screen-code strings, and it holds every view element and search-state
 * field the screen uses. Elements are built lazily: InitializeMainFormElement creates the form
 * once, asks InitializeMainTableElement for the main table, attaches it and publishes the form
 * through ViewData. InitializeBreadCrumbElement does the same for the breadcrumb under
 * "breadcrumbKey". OnBeforeInitializeElements registers the bulk-action screen code on the parent
 * controller when one exists, otherwise on this controller. GetAllMvcViewArguments packs the
 * model's search state and two text-box values into named view arguments.
 */
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Popups;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Metadata;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Exceptions;




using System.ComponentModel.DataAnnotations;
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Partial controller definition created from the model
    /// <para/> Connect Users with a company.
    /// </summary>
    public abstract partial class ConnectUsersManagementControllerGenerated : CommunityManagementControllerBase<ConnectUsersManagementModel>
    {
        /// <summary>
        /// AreaName returns this constant, so changing it changes the area the controller reports.
        /// The ScreenCode string also contains "Companies" as a literal, so the two must be kept in
        /// step by hand.
        /// </summary>
        private const string AREA_NAME = "Companies";
        /// <summary>
        /// ControllerName and ViewName return their own literals rather than these constants, so a
        /// rename has to touch both the constants and those getters.
        /// </summary>
        private const string CONTROLLER_NAME = "ConnectUsersManagement";
        private const string VIEW_NAME = "ConnectUsersManagement";

        private ConnectUsersManagementPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Element fields stay null until an Initialize method builds them.
        /// InitializeMainFormElement shows the pattern: build only while the field is null, so
        /// repeated calls reuse the same element instead of adding a second form.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// Typed on PerpectiveFoldersEnum, the same type GetPerpectiveFoldersSelectedItem returns,
        /// which the partial subclass overrides to supply the model's folder perspective.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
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
        /// GetAllMvcViewArguments reads the "allWords2Search" argument from this advanced text box,
        /// not from _txtAllWords2Search. A change to which box holds the search words must be made
        /// there too.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        /// <summary>
        /// Read lazily through a lambda in GetAllMvcViewArguments for the "name" argument, so
        /// whatever element this field holds when the arguments are evaluated is used.
        /// </summary>
        protected MVCViewTextBox _txtName;
        protected MVCViewButton _btnGoButton;
        /// <summary>
        /// The form's Enter-key trigger refers to this button by the id GetId("btnSearchButton")
        /// produces. Renaming the button's id without updating InitializeMainFormElement would
        /// detach Enter from it.
        /// </summary>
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
        /// <summary>
        /// Two result grids exist, a fixed MVCViewGrid and an MVCViewDynamicGrid. Each has its own
        /// change-paging-style link field, so paging-style changes must be wired for both.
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
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
        protected MVCViewLink _lnkAllPerspectiveBoxLink;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;

        private ConnectUsersManagementPerspectiveEnum? _givenPerspective;

        /// <summary>
        /// Each group of fields below repeats one shape of search state: words, page number, start
        /// and end index, paging style, advanced-params flag, order, executed flag and name. The
        /// prefix tells the groups apart. Nullable types let an unset value be told apart from 0 or
        /// false.
        /// </summary>
        private string _indexAllWords2Search;
        private int? _indexPageNumber;
        private long? _indexStartIdx;
        private long? _indexEndIdx;
        private int? _indexCurrentPagingStyle;
        private bool? _indexDisplayAdvancedParams;
        private GetCompanyNameByResourcesOrderParamDataContract? _indexOrderParam;
        private bool? _indexSearchExecuted;
        private string _indexName;

        private string _changePagingStyleAllWords2Search;
        private int? _changePagingStylePageNumber;
        private long? _changePagingStyleStartIdx;
        private long? _changePagingStyleEndIdx;
        private int? _changePagingStyleCurrentPagingStyle;
        private bool? _changePagingStyleDisplayAdvancedParams;
        private GetCompanyNameByResourcesOrderParamDataContract? _changePagingStyleOrderParam;
        private bool? _changePagingStyleSearchExecuted;
        private string _changePagingStyleName;

        private string _resultListGoToPageAllWords2Search;
        private int? _resultListGoToPagePageNumber;
        private long? _resultListGoToPageStartIdx;
        private long? _resultListGoToPageEndIdx;
        private int? _resultListGoToPageCurrentPagingStyle;
        private bool? _resultListGoToPageDisplayAdvancedParams;
        private GetCompanyNameByResourcesOrderParamDataContract? _resultListGoToPageOrderParam;
        private bool? _resultListGoToPageSearchExecuted;
        private string _resultListGoToPageName;

        private string _saveSearchAjaxAllWords2Search;
        private int? _saveSearchAjaxPageNumber;
        private long? _saveSearchAjaxStartIdx;
        private long? _saveSearchAjaxEndIdx;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        private GetCompanyNameByResourcesOrderParamDataContract? _saveSearchAjaxOrderParam;
        private bool? _saveSearchAjaxSearchExecuted;
        private string _saveSearchAjaxName;

        /// <summary>
        /// This group holds only the words and the advanced-params flag, unlike the full nine-field
        /// groups around it.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;
        private bool? _quickSearchAjaxDisplayAdvancedParams;

        private string _advancedSearchAjaxAllWords2Search;
        private int? _advancedSearchAjaxPageNumber;
        private long? _advancedSearchAjaxStartIdx;
        private long? _advancedSearchAjaxEndIdx;
        private int? _advancedSearchAjaxCurrentPagingStyle;
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        private GetCompanyNameByResourcesOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private bool? _advancedSearchAjaxSearchExecuted;
        private string _advancedSearchAjaxName;

        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes; null until the first call fills it.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Default of null means no toolbar item is selected; the partial subclass overrides it to
        /// read the model's folder perspective.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            return null;
        }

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
                return "ConnectUsersManagement";
            }
        }

        public override string ViewName
        {
            get
            {
                return "ConnectUsersManagement";
            }
        }

        /// <summary>
        /// Release, area and controller joined with dots. The same string prefixes the breadcrumb
        /// label id and the bulk-action screen code registered in OnBeforeInitializeElements, so
        /// changes must be made in all three places.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Companies.ConnectUsersManagement";
            }
        }

        public override bool ModelStorageEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Builds named arguments from the model. Model values become text when this method runs,
        /// for example a PageNumber of 3 becomes "3". The two text-box values are wrapped in
        /// lambdas, so they resolve against the element fields later. startIndex and startIdx carry
        /// the same StartIndex, and endIndex and endIdx the same EndIndex, so either name reads the
        /// same number.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // displayAdvancedParams is not a model value but a jQuery expression sent as literal
            // script, checking whether #trAdvancedSearchParams is visible. AvoidEncode and
            // AvoidCommas keep that script from being altered, and orderParam reads
            // SearchCriteria.Value.OrderParam.
            return new MVCViewArgumentCollection(new MVCViewArgument[]
            {
                new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
                new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) },
                new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced } },
                new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString()) },
                new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) },
                new MVCViewArgument { Name = "startIdx", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) },
                new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) },
                new MVCViewArgument { Name = "endIdx", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) },
                new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) },
                new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
                new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) },
                new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) },
                new MVCViewArgument { Name = "name", Value = new MVCViewFormElementArgumentValue { Element = () => _txtName } }
            });
        }

        protected override string MasterPageName
        {
            get
            {
                return "Dashboard";
            }
        }

        #region _saveSearchAjaxPopupModelKey
        /// <summary>
        /// Plain storage with no checks; it stays null until something assigns it, and the getter
        /// returns it as is.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        /// <summary>
        /// The following code allows the controller and view to access this variable:
        /// SaveSearchAjaxPopupModelKey
        /// 
        /// it should be accessible to the view using this expression:
        /// &lt;%: this.Controller.SaveSearchAjaxPopupModelKey &gt;
        ///
        /// and even with ajax calls using an view argument like this:
        /// new MVCViewArgument{Name = "saveSearchAjaxPopupModelKey", Value = new StringValueWrapper(this.Controller.SaveSearchAjaxPopupModelKey.ToString())}
        /// note that when using ajax it will be necessary to override the OnAjaxCall method and node the need to define the value for this controller      /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get
            {
                return this._saveSearchAjaxPopupModelKey;
            }
            set
            {
                this._saveSearchAjaxPopupModelKey = value;
            }
        }


        #endregion _saveSearchAjaxPopupModelKey

        #region _folderFolderName
        /// <summary>
        /// Same pattern as SaveSearchAjaxPopupModelKey: a bare backing field with a get/set pair,
        /// null until assigned.
        /// </summary>
        private string _folderFolderName;
        /// <summary>
        /// The following code allows the controller and view to access this variable:
        /// FolderFolderName
        /// 
        /// it should be accessible to the view using this expression:
        /// &lt;%: this.Controller.FolderFolderName &gt;
        ///
        /// and even with ajax calls using an view argument like this:
        /// new MVCViewArgument{Name = "folderFolderName", Value = new StringValueWrapper(this.Controller.FolderFolderName.ToString())}
        /// note that when using ajax it will be necessary to override the OnAjaxCall method and node the need to define the value for this controller      /// </summary>
        public string FolderFolderName
        {
            get
            {
                return this._folderFolderName;
            }
            set
            {
                this._folderFolderName = value;
            }
        }


        #endregion _folderFolderName

        #region _folderFolderCode
        private string _folderFolderCode;
        /// <summary>
        /// The following code allows the controller and view to access this variable:
        /// FolderFolderCode
        /// 
        /// it should be accessible to the view using this expression:
        /// &lt;%: this.Controller.FolderFolderCode &gt;
        ///
        /// and even with ajax calls using an view argument like this:
        /// new MVCViewArgument{Name = "folderFolderCode", Value = new StringValueWrapper(this.Controller.FolderFolderCode.ToString())}
        /// note that when using ajax it will be necessary to override the OnAjaxCall method and node the need to define the value for this controller      /// </summary>
        public string FolderFolderCode
        {
            get
            {
                return this._folderFolderCode;
            }
            set
            {
                this._folderFolderCode = value;
            }
        }


        #endregion _folderFolderCode

        #region _deleteFolderFolderName
        /// <summary>
        /// A separate name and code pair from FolderFolderName and FolderFolderCode, so setting one
        /// pair leaves the other untouched.
        /// </summary>
        private string _deleteFolderFolderName;
        /// <summary>
        /// The following code allows the controller and view to access this variable:
        /// DeleteFolderFolderName
        /// 
        /// it should be accessible to the view using this expression:
        /// &lt;%: this.Controller.DeleteFolderFolderName &gt;
        ///
        /// and even with ajax calls using an view argument like this:
        /// new MVCViewArgument{Name = "deleteFolderFolderName", Value = new StringValueWrapper(this.Controller.DeleteFolderFolderName.ToString())}
        /// note that when using ajax it will be necessary to override the OnAjaxCall method and node the need to define the value for this controller      /// </summary>
        public string DeleteFolderFolderName
        {
            get
            {
                return this._deleteFolderFolderName;
            }
            set
            {
                this._deleteFolderFolderName = value;
            }
        }


        #endregion _deleteFolderFolderName

        #region _deleteFolderFolderCode
        private string _deleteFolderFolderCode;
        /// <summary>
        /// The following code allows the controller and view to access this variable:
        /// DeleteFolderFolderCode
        /// 
        /// it should be accessible to the view using this expression:
        /// &lt;%: this.Controller.DeleteFolderFolderCode &gt;
        ///
        /// and even with ajax calls using an view argument like this:
        /// new MVCViewArgument{Name = "deleteFolderFolderCode", Value = new StringValueWrapper(this.Controller.DeleteFolderFolderCode.ToString())}
        /// note that when using ajax it will be necessary to override the OnAjaxCall method and node the need to define the value for this controller      /// </summary>
        public string DeleteFolderFolderCode
        {
            get
            {
                return this._deleteFolderFolderCode;
            }
            set
            {
                this._deleteFolderFolderCode = value;
            }
        }


        #endregion _deleteFolderFolderCode

        /// <summary>
        /// Runs the base step first, then records that the bulk-action screen is included. A child
        /// controller registers it on its parent and returns early, so the code lands in exactly
        /// one list: the parent's when embedded, otherwise this controller's own.
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();
            if (this.ParentController != null)
            {
                this.ParentController.IncludedScreenCodes.AddIfNew("Community.Companies.ConnectUsersManagementBulkAction");
                return;
            }
            this.IncludedScreenCodes.AddIfNew("Community.Companies.ConnectUsersManagementBulkAction");
        }

        /// <summary>
        /// Builds the breadcrumb only while _breadcrumb is null, so a second call neither rebuilds
        /// it nor rewrites ViewData. Items are appended in order: first the label naming this
        /// screen, then the Admin Dashboard link.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb((string)null) { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };

                MVCViewLabel breadCrumbLabel = new MVCViewLabel("Community.Companies.ConnectUsersManagement.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLabel" };
                breadCrumbLabel.Text = new StringValueWrapper("Connect Users Management");
                _breadcrumb._list.Add(breadCrumbLabel);

                MVCViewLink adminDashboardLink = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Admin Dashboard"), CssClass = "BreadCrumbLink" };
                _breadcrumb._list.Add(adminDashboardLink);

                // Clicking the dashboard link redirects to Index on AdminDashboard in the Common
                // area of the Community release. The matching screen code is added to the
                // breadcrumb so it knows that target screen.
                MVCViewElementRedirectToActionTrigger adminDashboardTrigger = new MVCViewElementRedirectToActionTrigger { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "AdminDashboard", ReleaseName = "Community" };
                adminDashboardLink.OnClick.Add(adminDashboardTrigger);
                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
                // The view reads the breadcrumb through this key, so renaming the key breaks the
                // lookup.
                this.ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// Fills the list once and then returns the same instance each time. Anything a caller adds
        /// to it persists for later calls on this controller.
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

        /// <summary>
        /// The order of steps matters. ChildElements is created before anything is added, and
        /// _tblMainTable is attached only after InitializeMainTableElement has run. Whatever that
        /// field holds at that point becomes the form's single child.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm((string)null) { Controller = this, Id = "frmMainForm" };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(_tblMainTable);
                // The form is published to the view through ViewData under "frmMainForm" only on
                // the call that builds it.
                this.ViewData["frmMainForm"] = _frmMainForm;
                // Pressing Enter inside the form fires a trigger aimed at the element id GetId
                // gives for btnSearchButton. The form thus ties Enter to the search button rather
                // than the Go button.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSearchButton")));
            }
        }
    }
}
