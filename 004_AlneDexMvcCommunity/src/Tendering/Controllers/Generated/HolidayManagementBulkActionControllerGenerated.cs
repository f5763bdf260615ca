/*
 * Declares the shared, abstract half of a partial controller for a bulk-delete screen over public
 * holidays, built on CommunityManagementControllerBase with HolidayManagementBulkActionModel as
 * its model. Fixed identity strings (release, area, controller, view, screen code, master page)
 * are exposed through overrides for the base class to read. Protected fields hold the view
 * elements of a nested table layout: top and bottom toolbars, a search widget with quick and
 * advanced fields, and a result grid. GetAllMvcViewArguments turns the model's current state and
 * those form elements into named view arguments. The breadcrumb trail is built once per controller
 * instance and published through ViewData, and its list of screen codes is cached the same way.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Common.Translator;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.JavaScript;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Services.Community.Contracts.Tendering;
using HttpUtility = System.Web.HttpUtility;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class HolidayManagementBulkActionControllerGenerated : CommunityManagementControllerBase<HolidayManagementBulkActionModel>
    {
        /// <summary>
        /// These three names feed the AreaName, ControllerName and ViewName overrides below; the
        /// view shares the controller's name, so both resolve to "HolidayManagementBulkAction".
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "HolidayManagementBulkAction";
        private const string VIEW_NAME = "HolidayManagementBulkAction";
	
        #region perspective

        private HolidayManagementBulkActionPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Maps the model's perspective to the toolbar folder that should appear selected: the
        /// Delete perspective yields TopDelete, and every other perspective yields null. Override
        /// it to select a folder for other perspectives.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            if (Model.CurrentPerspective ==
                HolidayManagementBulkActionPerspectiveEnum.Delete)
                return PerpectiveFoldersEnum.TopDelete;

            // A null result means no folder in the perspective toolbar is marked as selected.
            return default(PerpectiveFoldersEnum?);
        }

        #endregion

        /// <summary>
        /// Returned as a literal, and the same string appears in ScreenCode and in the breadcrumb's
        /// redirect trigger; changing it here alone leaves those unchanged.
        /// </summary>
        public override string ReleaseName
        {
            get { return "Community"; }
        }
        public override string AreaName
        {
            get { return AREA_NAME; }
        }
        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }
        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// This equals the release, area and controller names joined by dots: "Community" +
        /// "Tendering" + "HolidayManagementBulkAction". Keep it in step if any of those three
        /// values changes.
        /// </summary>
        public override string ScreenCode
        {
            get { return "Community.Tendering.HolidayManagementBulkAction"; }
        }


        #region mvc arguments

        /// <summary>
        /// Builds a fresh collection on each call, so the result reflects the model at call time.
        /// Text values are read from the model immediately and wrapped as strings. Form-element
        /// values are lambdas that read the element fields only when invoked, so they see whatever
        /// those fields hold then, not what they held when the collection was built.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // StartIndex is emitted under both "startIndex" and "startIdx", and EndIndex under
            // both "endIndex" and "endIdx". allWords2Search reads _txtAllWords2SearchAdvanced, not
            // _txtAllWords2Search. displayAdvancedParams is a literal jQuery expression, passed
            // unencoded and without commas, that evaluates in the browser to whether
            // #trAdvancedSearchParams is visible.
            return new MVCViewArgumentCollection()
            {
                new MVCViewArgument()
                {
                    // Enum values become their member names, so the Delete perspective is sent as
                    // "Delete"; whatever reads these arguments must parse that name back.
                    Name = "perspective",
                    Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                },
                new MVCViewArgument()
                {
                    Name = "initAction",
                    Value = new StringValueWrapper(Model.InitAction.ToString())
                },
                new MVCViewArgument()
                {
                    Name = "allWords2Search",
                    Value = new MVCViewFormElementArgumentValue() { 	Element = () => _txtAllWords2SearchAdvanced}
                },
                new MVCViewArgument()
                {
                    Name = "pageNumber",
                    Value = new StringValueWrapper(Model.PageNumber.ToString())
                },
                new MVCViewArgument()
                    {
                        Name = "startIndex",
                        Value = new StringValueWrapper(Model.StartIndex.ToString())
                },
                new MVCViewArgument()
                    {
                        Name = "startIdx",
                        Value = new StringValueWrapper(Model.StartIndex.ToString())
                },
                new MVCViewArgument()
                    {
                        Name = "endIndex",
                        Value = new StringValueWrapper(Model.EndIndex.ToString())
                },
                new MVCViewArgument()
                    {
                        Name = "endIdx",
                        Value = new StringValueWrapper(Model.EndIndex.ToString())
                },
                  new MVCViewArgument()
                {
                    Name = "currentPagingStyle",
                    Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                },
                new MVCViewArgument()
                {
                    Name = "displayAdvancedParams",
                    AvoidEncode = true,
                    Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas =  true}
                },
                new MVCViewArgument()
                {
                    Name = "orderParam",
                    Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                },
                new MVCViewArgument()
                {
                    Name = "searchExecuted",
                    Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                },
                new MVCViewArgument()
                {
                    Name = "publicHolidayId",
                    Value = new MVCViewFormElementArgumentValue() { 	Element = () => _txtPublicHolidayId}
                },
                new MVCViewArgument()
                {
                    Name = "name",
                    Value = new MVCViewFormElementArgumentValue() { 	Element = () => _txtName}
                },
                new MVCViewArgument()
                {
                    Name = "countryCode",
                    Value = new MVCViewFormElementArgumentValue() { 	Element = () => _selCountryCode}
                },
                new MVCViewArgument()
                {
                    Name = "publisDateTo",
                    Value = new MVCViewFormElementArgumentValue() { 	Element = () => _dtmbPublisDateTo}
                },
                new MVCViewArgument()
                {
                    Name = "modificationDateFrom",
                    Value = new MVCViewFormElementArgumentValue() { 	Element = () => _dtmbModificationDateFrom}
                }
            };
        }

        #endregion

        /// <summary>
        /// The form that contains the whole page layout below.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Each field name spells out its path in the layout, e.g. the main table, then its top
        /// row, then cell 1, then the perspective toolbar, then the TopDelete button. A field whose
        /// name extends another's sits inside that element.
        /// </summary>
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// Typed by PerpectiveFoldersEnum; GetPerpectiveFoldersSelectedItem supplies which of its
        /// folders is selected.
        /// </summary>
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
        /// <summary>
        /// The search widget groups the quick-search box, the advanced fields, and the Go, Search,
        /// collapse and advanced-search controls declared after it.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        /// <summary>
        /// Two separate boxes carry the all-words text for quick and advanced search; only the
        /// advanced one is bound to the allWords2Search argument.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtPublicHolidayId;
        protected MVCViewTextBox _txtName;
        protected MVCViewSelect _selCountryCode;
        /// <summary>
        /// The date filters use date-time boxes; the matching per-action fields below are DateTime?
        /// values.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbPublisDateTo;
        protected MVCViewDateTimeBox _dtmbModificationDateFrom;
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
        /// <summary>
        /// The readable summary of the current search is shown in an ellipsis span, next to links
        /// that reset or save the search.
        /// </summary>
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
        /// <summary>
        /// The result grid has its own change-paging-style link, besides the one declared just
        /// before it in the same cell.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        /// <summary>
        /// The bottom toolbar repeats the top one's TopDelete, ClosePopUp and Back controls under
        /// its own fields, so a change to one set usually needs the same change to the other.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
        
        /// <summary>
        /// Thirteen fields per action group, one for each search argument except perspective,
        /// initAction and the startIndex/endIndex spellings. Text inputs are strings; the numeric,
        /// flag, order and date values are nullable, so an unset value stays null rather than a
        /// default.
        /// </summary>
        private string _deleteAllWords2Search;
        private int? _deletePageNumber;
        private long? _deleteStartIdx;
        private long? _deleteEndIdx;
        private int? _deleteCurrentPagingStyle;
        private bool? _deleteDisplayAdvancedParams;
        private HolidayIndexedSearchOrderParamDataContract? _deleteOrderParam;
        private bool? _deleteSearchExecuted;
        private string _deletePublicHolidayId;
        private string _deleteName;
        private string _deleteCountryCode;
        private DateTime? _deletePublisDateTo;
        private DateTime? _deleteModificationDateFrom;
        /// <summary>
        /// Same thirteen-value set as the delete group, kept separately for the change-paging-style
        /// action.
        /// </summary>
        private string _changePagingStyleAllWords2Search;
        private int? _changePagingStylePageNumber;
        private long? _changePagingStyleStartIdx;
        private long? _changePagingStyleEndIdx;
        private int? _changePagingStyleCurrentPagingStyle;
        private bool? _changePagingStyleDisplayAdvancedParams;
        private HolidayIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
        private bool? _changePagingStyleSearchExecuted;
        private string _changePagingStylePublicHolidayId;
        private string _changePagingStyleName;
        private string _changePagingStyleCountryCode;
        private DateTime? _changePagingStylePublisDateTo;
        private DateTime? _changePagingStyleModificationDateFrom;
        /// <summary>
        /// Same thirteen-value set again, for going to a page of the result list.
        /// </summary>
        private string _resultListGoToPageAllWords2Search;
        private int? _resultListGoToPagePageNumber;
        private long? _resultListGoToPageStartIdx;
        private long? _resultListGoToPageEndIdx;
        private int? _resultListGoToPageCurrentPagingStyle;
        private bool? _resultListGoToPageDisplayAdvancedParams;
        private HolidayIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
        private bool? _resultListGoToPageSearchExecuted;
        private string _resultListGoToPagePublicHolidayId;
        private string _resultListGoToPageName;
        private string _resultListGoToPageCountryCode;
        private DateTime? _resultListGoToPagePublisDateTo;
        private DateTime? _resultListGoToPageModificationDateFrom;
        /// <summary>
        /// Plain pass-through over _saveSearchAjaxPopupModelKey with no checks; it stays null until
        /// something assigns it.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get { return _saveSearchAjaxPopupModelKey; }
            set { _saveSearchAjaxPopupModelKey = value; }
        }
        
        
        private string _saveSearchAjaxPopupModelKey;
        private string _saveSearchAjaxAllWords2Search;
        private int? _saveSearchAjaxPageNumber;
        private long? _saveSearchAjaxStartIdx;
        private long? _saveSearchAjaxEndIdx;
        private int? _saveSearchAjaxCurrentPagingStyle;
        private bool? _saveSearchAjaxDisplayAdvancedParams;
        private HolidayIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
        private bool? _saveSearchAjaxSearchExecuted;
        private string _saveSearchAjaxPublicHolidayId;
        private string _saveSearchAjaxName;
        private string _saveSearchAjaxCountryCode;
        private DateTime? _saveSearchAjaxPublisDateTo;
        private DateTime? _saveSearchAjaxModificationDateFrom;
        /// <summary>
        /// The quick search keeps only the all-words text and the advanced-panel flag, unlike the
        /// other groups' full sets.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;
        private bool? _quickSearchAjaxDisplayAdvancedParams;
        /// <summary>
        /// The advanced search keeps the full thirteen-value set, like the delete group.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;
        private int? _advancedSearchAjaxPageNumber;
        private long? _advancedSearchAjaxStartIdx;
        private long? _advancedSearchAjaxEndIdx;
        private int? _advancedSearchAjaxCurrentPagingStyle;
        private bool? _advancedSearchAjaxDisplayAdvancedParams;
        private HolidayIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
        private bool? _advancedSearchAjaxSearchExecuted;
        private string _advancedSearchAjaxPublicHolidayId;
        private string _advancedSearchAjaxName;
        private string _advancedSearchAjaxCountryCode;
        private DateTime? _advancedSearchAjaxPublisDateTo;
        private DateTime? _advancedSearchAjaxModificationDateFrom;
        /// <summary>
        /// Filled lazily by BreadCrumbAvailabledScreenCodes and then reused for the life of the
        /// controller instance.
        /// </summary>
        private List<string> availableScreenCodes;

    /// <summary>
    /// Names the master layout the view renders inside.
    /// </summary>
    protected override string MasterPageName
    {
        get
        {
            return "Dashboard";
        }
    }

    #region bread crumb trail

        /// <summary>
        /// Does nothing when _breadcrumb already exists, so only the first call per instance builds
        /// the trail. The label for this screen is added first, then the Admin Dashboard link, so
        /// the list holds exactly those two elements in that order.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                // Built with a null argument and an empty element list that the steps below fill.
                _breadcrumb = new MVCViewBreadCrumb(null) { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };
			// This screen's own entry is a plain label with no click behaviour.
			MVCViewLabel breadCrumbCommunityTenderingHolidayManagementBulkActionBreadCrumbLabel = new MVCViewLabel("Community.Tendering.HolidayManagementBulkAction.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLabel" };
								breadCrumbCommunityTenderingHolidayManagementBulkActionBreadCrumbLabel.Text = new StringValueWrapper("Public Holidays Management");
								_breadcrumb._list.Add(breadCrumbCommunityTenderingHolidayManagementBulkActionBreadCrumbLabel);
					{
						MVCViewLink breadCrumbCommunityCommonAdminDashboardBreadCrumbLink = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Admin Dashboard"), CssClass = "BreadCrumbLink" };
								_breadcrumb._list.Add(breadCrumbCommunityCommonAdminDashboardBreadCrumbLink);
							{
								// Clicking the dashboard link redirects to the Index action of the
								// AdminDashboard controller in the Common area of the Community
								// release.
								MVCViewElementRedirectToActionTrigger breadCrumbCommunityCommonAdminDashboardBreadCrumbLinkBreadCrumbCommunityCommonAdminDashboardBreadCrumbLinkClickTrigger = new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName =  "Common" ,ControllerName =  "AdminDashboard" ,ReleaseName =  "Community" };
										breadCrumbCommunityCommonAdminDashboardBreadCrumbLink.OnClick.Add(breadCrumbCommunityCommonAdminDashboardBreadCrumbLinkBreadCrumbCommunityCommonAdminDashboardBreadCrumbLinkClickTrigger);
			// Only the dashboard's screen code is recorded here; this screen's own code is not
			// added.
			_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
		// ViewData is set only inside the first-build branch, so a second call on the same
		// instance does not write "breadcrumbKey" again.
		ViewData["breadcrumbKey"] = _breadcrumb;
			}
			}
			}
		}

        /// <summary>
        /// Returns the same cached list on every call, so a caller that adds to or removes from it
        /// changes what later calls return.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes =  new List<string>();
        
                    availableScreenCodes.Add("Community.Common.AdminDashboard");
                    // The second entry is the HolidayManagement screen code, not this screen's own
                    // HolidayManagementBulkAction code.
                    availableScreenCodes.Add("Community.Tendering.HolidayManagement");
            }
            return availableScreenCodes;
         }
          #endregion

        static ServiceInvoker tpw;
        static Func<string, string, IValueWrapper<string>> tpj;
        static Func<bool> tpk;
        static Func<bool> tpl;
        static Func<bool> tpm;
        static Func<bool> tpn;
        static Func<bool> tpo;
        static Func<bool?> tpp;
        static Func<bool> tpq;
        static Func<bool> tpr;
        static Func<bool?> tps;
        static Func<bool> tpt;
        static Func<string, string, IValueWrapper<string>> tpu;
        static Func<bool> tpv;
    }
}
