/*
 * Defines the fixed identity of a screen for bulk activate, deactivate and delete actions over
 * company type profiles, and builds the argument set its view and actions share. The identity
 * covers release, area, controller, view, screen code and master page. Protected fields hold the
 * screen's layout elements: two toolbars, a search widget with its inputs, a friendly-search
 * summary and a result grid. Private field groups, one per action, hold the same set of search and
 * paging values. GetPerpectiveFoldersSelectedItem maps the model's perspective to a toolbar
 * folder. GetAllMvcViewArguments mixes Model snapshots taken when it runs with element lambdas
 * that are read only when invoked.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyTypeProfileManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementBulkActionModel>
    {
        /// <summary>
        /// The AreaName property returns its own literal rather than this constant, so renaming the
        /// area means changing both to keep them equal.
        /// </summary>
        private const string AREA_NAME = "Companies";

        /// <summary>
        /// ControllerName returns a separate literal with the same text; ScreenCode also embeds it,
        /// so all three must stay in step.
        /// </summary>
        private const string CONTROLLER_NAME = "CompanyTypeProfileManagementBulkAction";

        /// <summary>
        /// Holds the same text as CONTROLLER_NAME and as the literal ViewName returns; the view and
        /// controller share one name.
        /// </summary>
        private const string VIEW_NAME = "CompanyTypeProfileManagementBulkAction";

        /// <summary>
        /// Declared nullable, so an unset perspective stays distinct from any member of the enum,
        /// including its default.
        /// </summary>
        private AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementBulkActionPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Nullable for the same reason as _currentPerspective: null means no init action has been
        /// stored in this field.
        /// </summary>
        private AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementBulkActionInitActionEnum? _currentInitAction;

        /// <summary>
        /// The element fields below are typed by layout role (table, row, cell, widget, button).
        /// Their long names join the names of the containing table, row and cell, so each name
        /// reads as a path down the layout.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;

        /// <summary>
        /// The top toolbar is typed on the nested PerpectiveFoldersEnum, the enum
        /// GetPerpectiveFoldersSelectedItem returns, so its folder items and that method's result
        /// share one set of values.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<CompanyTypeProfileManagementBulkActionControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;

        /// <summary>
        /// The top toolbar's Activate, Deactivate and Delete buttons have counterparts with the
        /// same names in the bottom toolbar, one per bulk perspective.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;

        /// <summary>
        /// Besides the three perspective buttons, each toolbar holds a close-pop-up button and a
        /// back link; the bottom toolbar repeats both.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;

        /// <summary>
        /// This search widget contains the text boxes, select, buttons and links declared in the
        /// next fields.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;

        /// <summary>
        /// Only the advanced all-words box, not this one, feeds the allWords2Search argument in
        /// GetAllMvcViewArguments.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;

        /// <summary>
        /// GetAllMvcViewArguments reads this box through a lambda as the allWords2Search argument,
        /// so the field must hold the element by the time the lambda runs.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;

        /// <summary>
        /// This box, _txtName and _selState supply the reference, name and state arguments through
        /// lambdas in GetAllMvcViewArguments.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtReference;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtName;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selState;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoButton;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;

        /// <summary>
        /// The four spans in this title row sit side by side in one cell: advanced or quick search
        /// title, the filtering text and the grid title with its end part.
        /// </summary>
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

        /// <summary>
        /// The search summary text uses the ellipsis span type; the reset and save links sit in the
        /// neighbouring buttons cell of the same row.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;

        /// <summary>
        /// Two paging-style links exist: this one sits directly in the grid cell, the one two
        /// fields down sits under the grid element itself.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;

        /// <summary>
        /// The grid shows the result list that the paging, page number and order values in the
        /// action field groups describe.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;

        /// <summary>
        /// The bottom toolbar uses the same PerpectiveFoldersEnum as the top one, so both toolbars
        /// offer the same folder values.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<CompanyTypeProfileManagementBulkActionControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;

        /// <summary>
        /// Each group of fields from here on carries one action's copy of the search state:
        /// all-words text, page number, start and end index, paging style, advanced-params flag,
        /// order, executed flag, reference, name and state. The activate group holds eleven values,
        /// matching the arguments built by GetAllMvcViewArguments.
        /// </summary>
        private string _activateAllWords2Search;

        /// <summary>
        /// Nullable so that a value missing from the action stays null instead of falling back to
        /// 0.
        /// </summary>
        private int? _activatePageNumber;

        private long? _activateStartIdx;

        private long? _activateEndIdx;

        private int? _activateCurrentPagingStyle;

        private bool? _activateDisplayAdvancedParams;

        /// <summary>
        /// The order type is used with a nullable marker, so it is a value type; null means no
        /// order was given.
        /// </summary>
        private AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileSearchOrderParamDataContract? _activateOrderParam;

        private bool? _activateSearchExecuted;

        private string _activateReference;

        private string _activateName;

        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _activateState;

        /// <summary>
        /// The deactivate group repeats the activate group field for field: the same eleven names,
        /// types and nullability.
        /// </summary>
        private string _deactivateAllWords2Search;

        private int? _deactivatePageNumber;

        private long? _deactivateStartIdx;

        private long? _deactivateEndIdx;

        private int? _deactivateCurrentPagingStyle;

        private bool? _deactivateDisplayAdvancedParams;

        private AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileSearchOrderParamDataContract? _deactivateOrderParam;

        private bool? _deactivateSearchExecuted;

        private string _deactivateReference;

        private string _deactivateName;

        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _deactivateState;

        /// <summary>
        /// The delete group also holds the same eleven values, so the three bulk actions carry
        /// identical search state.
        /// </summary>
        private string _deleteAllWords2Search;

        private int? _deletePageNumber;

        private long? _deleteStartIdx;

        private long? _deleteEndIdx;

        private int? _deleteCurrentPagingStyle;

        private bool? _deleteDisplayAdvancedParams;

        private AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileSearchOrderParamDataContract? _deleteOrderParam;

        private bool? _deleteSearchExecuted;

        private string _deleteReference;

        private string _deleteName;

        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _deleteState;

        /// <summary>
        /// The paging-style change keeps the full search state, so switching styles keeps the
        /// current filters, order and page.
        /// </summary>
        private string _changePagingStyleAllWords2Search;

        private int? _changePagingStylePageNumber;

        private long? _changePagingStyleStartIdx;

        private long? _changePagingStyleEndIdx;

        private int? _changePagingStyleCurrentPagingStyle;

        private bool? _changePagingStyleDisplayAdvancedParams;

        private AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileSearchOrderParamDataContract? _changePagingStyleOrderParam;

        private bool? _changePagingStyleSearchExecuted;

        private string _changePagingStyleReference;

        private string _changePagingStyleName;

        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _changePagingStyleState;

        /// <summary>
        /// The go-to-page action for the result list carries the same eleven values as the bulk
        /// actions.
        /// </summary>
        private string _resultListGoToPageAllWords2Search;

        private int? _resultListGoToPagePageNumber;

        private long? _resultListGoToPageStartIdx;

        private long? _resultListGoToPageEndIdx;

        private int? _resultListGoToPageCurrentPagingStyle;

        private bool? _resultListGoToPageDisplayAdvancedParams;

        private AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileSearchOrderParamDataContract? _resultListGoToPageOrderParam;

        private bool? _resultListGoToPageSearchExecuted;

        private string _resultListGoToPageReference;

        private string _resultListGoToPageName;

        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _resultListGoToPageState;

        /// <summary>
        /// Exposed through the public SaveSearchAjaxPopupModelKey property; the saveSearchAjax
        /// group is the only one with a twelfth value, this key.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;

        private string _saveSearchAjaxAllWords2Search;

        private int? _saveSearchAjaxPageNumber;

        private long? _saveSearchAjaxStartIdx;

        private long? _saveSearchAjaxEndIdx;

        private int? _saveSearchAjaxCurrentPagingStyle;

        private bool? _saveSearchAjaxDisplayAdvancedParams;

        private AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileSearchOrderParamDataContract? _saveSearchAjaxOrderParam;

        private bool? _saveSearchAjaxSearchExecuted;

        private string _saveSearchAjaxReference;

        private string _saveSearchAjaxName;

        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _saveSearchAjaxState;

        /// <summary>
        /// The quick search group holds only two values, the all-words text and the advanced-params
        /// flag, with no paging, order or field filters.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;

        private bool? _quickSearchAjaxDisplayAdvancedParams;

        /// <summary>
        /// The advanced search group holds the full eleven values, including the reference, name
        /// and state filters that quick search lacks.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;

        private int? _advancedSearchAjaxPageNumber;

        private long? _advancedSearchAjaxStartIdx;

        private long? _advancedSearchAjaxEndIdx;

        private int? _advancedSearchAjaxCurrentPagingStyle;

        private bool? _advancedSearchAjaxDisplayAdvancedParams;

        private AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;

        private bool? _advancedSearchAjaxSearchExecuted;

        private string _advancedSearchAjaxReference;

        private string _advancedSearchAjaxName;

        private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _advancedSearchAjaxState;

        /// <summary>
        /// No initializer is given, so the list is null until something assigns it.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Returns the toolbar folder that matches Model.CurrentPerspective. For example,
        /// Deactivate yields TopDeactivate. Any perspective other than the three tested yields
        /// null, so no folder is selected. The method is virtual, so a subclass can change the
        /// mapping.
        /// </summary>
        protected virtual CompanyTypeProfileManagementBulkActionControllerGenerated.PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            // The checks run in the order Activate, Deactivate, Delete; at most one can match,
            // because each compares the same value for equality.
            if (Model.CurrentPerspective == AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementBulkActionPerspectiveEnum.Activate)
            {
                return new CompanyTypeProfileManagementBulkActionControllerGenerated.PerpectiveFoldersEnum?(CompanyTypeProfileManagementBulkActionControllerGenerated.PerpectiveFoldersEnum.TopActivate);
            }
            if (Model.CurrentPerspective == AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementBulkActionPerspectiveEnum.Deactivate)
            {
                return new CompanyTypeProfileManagementBulkActionControllerGenerated.PerpectiveFoldersEnum?(CompanyTypeProfileManagementBulkActionControllerGenerated.PerpectiveFoldersEnum.TopDeactivate);
            }
            if (Model.CurrentPerspective == AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileManagementBulkActionPerspectiveEnum.Delete)
            {
                return new CompanyTypeProfileManagementBulkActionControllerGenerated.PerpectiveFoldersEnum?(CompanyTypeProfileManagementBulkActionControllerGenerated.PerpectiveFoldersEnum.TopDelete);
            }
            // Reached for every perspective not tested above; the null result means no folder is
            // selected.
            return default(CompanyTypeProfileManagementBulkActionControllerGenerated.PerpectiveFoldersEnum?);
        }

        /// <summary>
        /// ScreenCode concatenates this value, AreaName and ControllerName with dots, so a change
        /// here must also be made in ScreenCode.
        /// </summary>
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
                return "Companies";
            }
        }

        public override string ControllerName
        {
            get
            {
                return "CompanyTypeProfileManagementBulkAction";
            }
        }

        public override string ViewName
        {
            get
            {
                return "CompanyTypeProfileManagementBulkAction";
            }
        }

        /// <summary>
        /// Built from ReleaseName "Community", AreaName "Companies" and ControllerName, joined by
        /// dots. That gives "Community.Companies.CompanyTypeProfileManagementBulkAction"; all four
        /// are literals, so they must be kept in step by hand.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Companies.CompanyTypeProfileManagementBulkAction";
            }
        }

        /// <summary>
        /// Returning false turns off model storage for this screen in the base class.
        /// </summary>
        public override bool ModelStorageEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the arguments in a fixed order: perspective, initAction, allWords2Search,
        /// pageNumber, startIndex, startIdx, endIndex, endIdx, currentPagingStyle,
        /// displayAdvancedParams, orderParam, searchExecuted, reference, name, state. Model values
        /// are turned into strings when the method runs; the four form-element arguments are only
        /// read later. orderParam casts Model.SearchCriteria to ValueNodeBase of the query
        /// parameters model and reads Value.OrderParam. The cast throws if SearchCriteria is
        /// another type, and a null Value fails on access.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // Start and end indexes each go out under two names, startIndex and startIdx, endIndex
            // and endIdx, each with the same Model value. A receiver can read either spelling.
            return new MVCViewArgumentCollection(new MVCViewArgument[]
            {
                new MVCViewArgument
                {
                    // The perspective goes out as the enum member's name; for example, Activate
                    // becomes the string "Activate".
                    Name = "perspective",
                    Value = (IMVCViewArgumentValue) new StringValueWrapper(Model.CurrentPerspective.ToString())
                },
                new MVCViewArgument
                {
                    Name = "initAction",
                    Value = (IMVCViewArgumentValue) new StringValueWrapper(Model.InitAction.ToString())
                },
                new MVCViewArgument()
                {
                    Name = "allWords2Search",
                    Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue()
                    {
                        // The lambda defers reading _txtAllWords2SearchAdvanced until the argument
                        // is evaluated, so this value comes from the element rather than from
                        // Model.
                        Element = (Func<MVCViewElement>) (() => (MVCViewElement) this._txtAllWords2SearchAdvanced)
                    }
                },
                new MVCViewArgument
                {
                    Name = "pageNumber",
                    Value = (IMVCViewArgumentValue) new StringValueWrapper(Model.PageNumber.ToString())
                },
                new MVCViewArgument
                {
                    Name = "startIndex",
                    Value = (IMVCViewArgumentValue) new StringValueWrapper(Model.StartIndex.ToString())
                },
                new MVCViewArgument
                {
                    Name = "startIdx",
                    Value = (IMVCViewArgumentValue) new StringValueWrapper(Model.StartIndex.ToString())
                },
                new MVCViewArgument
                {
                    Name = "endIndex",
                    Value = (IMVCViewArgumentValue) new StringValueWrapper(Model.EndIndex.ToString())
                },
                new MVCViewArgument
                {
                    Name = "endIdx",
                    Value = (IMVCViewArgumentValue) new StringValueWrapper(Model.EndIndex.ToString())
                },
                new MVCViewArgument
                {
                    Name = "currentPagingStyle",
                    Value = (IMVCViewArgumentValue) new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                },
                new MVCViewArgument
                {
                    Name = "displayAdvancedParams",
                    AvoidEncode = true,
                    Value = (IMVCViewArgumentValue) new MVCViewLiteralArgumentValue((object) "$('#trAdvancedSearchParams').is(':visible')")
                    {
                        // displayAdvancedParams is the text of a jQuery expression testing whether
                        // the element with id trAdvancedSearchParams is visible, not a Model
                        // value. AvoidEncode is set on the argument and AvoidCommas on the value.
                        AvoidCommas = true
                    }
                },
                new MVCViewArgument
                {
                    Name = "orderParam",
                    Value = (IMVCViewArgumentValue) new StringValueWrapper(((ValueNodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileSearchQueryParametersModel, INode>) Model.SearchCriteria).Value.OrderParam.ToString())
                },
                new MVCViewArgument
                {
                    Name = "searchExecuted",
                    Value = (IMVCViewArgumentValue) new StringValueWrapper(Model.SearchExecuted.ToString())
                },
                new MVCViewArgument()
                {
                    Name = "reference",
                    Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue()
                    {
                        // Like the other element arguments, reference is read from _txtReference
                        // only when the lambda is invoked, not when the collection is built.
                        Element = (Func<MVCViewElement>) (() => (MVCViewElement) this._txtReference)
                    }
                },
                new MVCViewArgument()
                {
                    Name = "name",
                    Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue()
                    {
                        // The name argument comes from the _txtName element through the same
                        // deferred lambda lookup.
                        Element = (Func<MVCViewElement>) (() => (MVCViewElement) this._txtName)
                    }
                },
                new MVCViewArgument()
                {
                    Name = "state",
                    Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue()
                    {
                        // state is the only argument taken from a select element, _selState,
                        // rather than from a text box.
                        Element = (Func<MVCViewElement>) (() => (MVCViewElement) this._selState)
                    }
                }
            });
        }

        /// <summary>
        /// Names the master page the screen renders inside.
        /// </summary>
        protected override string MasterPageName
        {
            get
            {
                return "Dashboard";
            }
        }

        /// <summary>
        /// Plain get and set over _saveSearchAjaxPopupModelKey with no checks, so any value,
        /// including null, is stored as given.
        /// </summary>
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
    }
}
