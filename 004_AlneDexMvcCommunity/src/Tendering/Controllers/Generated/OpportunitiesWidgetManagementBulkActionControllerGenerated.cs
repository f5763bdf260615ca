/*
 * Supplies the shared part of a bulk-action management controller for opportunity widgets: its
 * identity strings (release, area, controller, view, screen code, master page), references to
 * every element of its view layout, and per-perspective copies of the search parameters. The
 * layout is a main table with a top toolbar row, a middle row holding the search widget, the
 * result grid and the summary of the active search, and a bottom toolbar row.
 * GetAllMvcViewArguments turns the current Model and form elements into the named arguments that
 * links and triggers carry. GetPerpectiveFoldersSelectedItem turns the Model's perspective into
 * the toolbar selection. Both read this.Model, so they may only run once a model is bound.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunitiesWidgetManagementBulkActionControllerGenerated : CommunityManagementControllerBase<OpportunitiesWidgetManagementBulkActionModel>
    {
        
        #region Controller Strings
        
        /// <summary>
        /// Returned by AreaName and also written out by hand as the middle segment of the
        /// ScreenCode literal, so renaming it means editing ScreenCode as well.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        
        /// <summary>
        /// Returned by ControllerName and repeated as the last segment of ScreenCode; it has the
        /// same text as VIEW_NAME but is a separate constant, so the two can be changed
        /// independently.
        /// </summary>
        private const string CONTROLLER_NAME = "OpportunitiesWidgetManagementBulkAction";
        
        /// <summary>
        /// Returned by ViewName; changing it changes which view is rendered without changing the
        /// controller name.
        /// </summary>
        private const string VIEW_NAME = "OpportunitiesWidgetManagementBulkAction";
        
        #endregion
        
        #region Private Fields
        
        /// <summary>
        /// Nullable, so null means no perspective is stored here; the perspective used by the
        /// methods below comes from Model.CurrentPerspective, not from this field.
        /// </summary>
        private OpportunitiesWidgetManagementBulkActionPerspectiveEnum? _currentPerspective;
        
        #endregion
        
        #region Protected Fields
        
        /// <summary>
        /// Each element field's name spells out its place in the layout, from the form and main
        /// table down through row and cell to the control, so the containment can be read from the
        /// name alone.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        protected MVCViewTable _tblMainTable;
        
        protected MVCViewTableRow _tblMainTableTrRowTop;
        
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        
        /// <summary>
        /// The top toolbar holds a delete button, a close-popup button and a back link; its
        /// selected item comes from GetPerpectiveFoldersSelectedItem, and the bottom toolbar
        /// repeats the same three controls.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        
        /// <summary>
        /// The TopDelete item is the one the toolbar marks as selected while the Delete perspective
        /// is active.
        /// </summary>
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
        /// The search widget contains the quick and advanced inputs declared after it, the Go and
        /// Search buttons and the collapse and advanced-search links.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        
        /// <summary>
        /// Quick-search text box; GetAllMvcViewArguments does not read it for allWords2Search, it
        /// reads the advanced text box instead.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        
        /// <summary>
        /// Read lazily for the allWords2Search argument, so the text in the advanced field is what
        /// gets sent.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        
        protected MVCViewTextBox _txtTitle;
        
        protected MVCViewTextBox _txtDescription;
        
        protected MVCViewTextBox _txtWidgetCode;
        
        /// <summary>
        /// Company lookup made of three parts: the hidden field holds the code, the text box holds
        /// the shown text and the button opens the lookup.
        /// </summary>
        protected MVCViewLookup _lkpCompanyCode;
        
        /// <summary>
        /// Source of the companyCode argument; the argument takes its value from this hidden field
        /// and not from the visible text.
        /// </summary>
        protected MVCViewHidden _hdnCompanyCodeHidden;
        
        /// <summary>
        /// Source of the companyCodeText argument, which travels next to the code so the shown text
        /// can be restored.
        /// </summary>
        protected MVCViewTextBox _txtCompanyCodeText;
        
        protected MVCViewButton _btnCompanyCodeButton;
        
        protected MVCViewSpan spnspnOpportunitiesWidgetCompanyLookup;
        
        /// <summary>
        /// Both select lists are sent as marketCode and procedureProfileName through lambdas, so
        /// the value chosen when the arguments are read is the one used.
        /// </summary>
        protected MVCViewSelect _selMarketCode;
        
        protected MVCViewSelect _selProcedureProfileName;
        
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
        /// Ellipsis span holding the readable summary of the current search, sitting next to the
        /// reset and save links in the same friendly-search table.
        /// </summary>
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        
        /// <summary>
        /// Reset link of the search summary row, placed in a buttons cell beside the summary text.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        
        /// <summary>
        /// Save link, paired with the SaveSearchAjax fields and with SaveSearchAjaxPopupModelKey.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        
        /// <summary>
        /// There are two change-paging-style links, one in the grid cell and one held under the
        /// grid's name; the Model's CurrentPagingStyle is what GetAllMvcViewArguments sends on.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
        
        /// <summary>
        /// Result grid; the pageNumber, startIndex, endIndex, currentPagingStyle and orderParam
        /// arguments describe the page and order it shows.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        
        /// <summary>
        /// Bottom toolbar with the same delete, close-popup and back controls as the top one, typed
        /// with the same PerpectiveFoldersEnum.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
        
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
        
        protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
        
        #endregion
        
        #region Perspective Delete Fields
        
        /// <summary>
        /// The Delete perspective keeps its own copy of every search parameter (free text, paging,
        /// order, flags and the filter fields), with the same set of names that
        /// GetAllMvcViewArguments builds.
        /// </summary>
        private String _deleteAllWords2Search;
        
        private Nullable<Int32> _deletePageNumber;
        
        private Nullable<Int64> _deleteStartIdx;
        
        private Nullable<Int64> _deleteEndIdx;
        
        private Nullable<Int32> _deleteCurrentPagingStyle;
        
        private Nullable<Boolean> _deleteDisplayAdvancedParams;
        
        private Nullable<OpportunitiesWidgetIndexedSearchOrderParamDataContract> _deleteOrderParam;
        
        private Nullable<Boolean> _deleteSearchExecuted;
        
        private String _deleteTitle;
        
        private String _deleteDescription;
        
        private String _deleteWidgetCode;
        
        private String _deleteCompanyCode;
        
        private String _deleteCompanyCodeText;
        
        private String _deleteMarketCode;
        
        private String _deleteProcedureProfileName;
        
        #endregion
        
        #region Perspective Update Fields
        
        /// <summary>
        /// The fields in this region carry the changePagingStyle prefix and hold the same parameter
        /// set as the Delete group.
        /// </summary>
        private String _changePagingStyleAllWords2Search;
        
        private Nullable<Int32> _changePagingStylePageNumber;
        
        private Nullable<Int64> _changePagingStyleStartIdx;
        
        private Nullable<Int64> _changePagingStyleEndIdx;
        
        private Nullable<Int32> _changePagingStyleCurrentPagingStyle;
        
        private Nullable<Boolean> _changePagingStyleDisplayAdvancedParams;
        
        private Nullable<OpportunitiesWidgetIndexedSearchOrderParamDataContract> _changePagingStyleOrderParam;
        
        private Nullable<Boolean> _changePagingStyleSearchExecuted;
        
        private String _changePagingStyleTitle;
        
        private String _changePagingStyleDescription;
        
        private String _changePagingStyleWidgetCode;
        
        private String _changePagingStyleCompanyCode;
        
        private String _changePagingStyleCompanyCodeText;
        
        private String _changePagingStyleMarketCode;
        
        private String _changePagingStyleProcedureProfileName;
        
        #endregion
        
        #region Perspective ResultListGoToPage Fields
        
        /// <summary>
        /// Parameters kept for moving the result list to another page; same set as the groups
        /// above.
        /// </summary>
        private String _resultListGoToPageAllWords2Search;
        
        private Nullable<Int32> _resultListGoToPagePageNumber;
        
        private Nullable<Int64> _resultListGoToPageStartIdx;
        
        private Nullable<Int64> _resultListGoToPageEndIdx;
        
        private Nullable<Int32> _resultListGoToPageCurrentPagingStyle;
        
        private Nullable<Boolean> _resultListGoToPageDisplayAdvancedParams;
        
        private Nullable<OpportunitiesWidgetIndexedSearchOrderParamDataContract> _resultListGoToPageOrderParam;
        
        private Nullable<Boolean> _resultListGoToPageSearchExecuted;
        
        private String _resultListGoToPageTitle;
        
        private String _resultListGoToPageDescription;
        
        private String _resultListGoToPageWidgetCode;
        
        private String _resultListGoToPageCompanyCode;
        
        private String _resultListGoToPageCompanyCodeText;
        
        private String _resultListGoToPageMarketCode;
        
        private String _resultListGoToPageProcedureProfileName;
        
        #endregion
        
        #region Perspective SaveSearchAjax Fields
        
        /// <summary>
        /// The SaveSearchAjax group is the only one with a popup model key, reachable from outside
        /// through the public SaveSearchAjaxPopupModelKey property.
        /// </summary>
        private String _saveSearchAjaxPopupModelKey;
        
        private String _saveSearchAjaxAllWords2Search;
        
        private Nullable<Int32> _saveSearchAjaxPageNumber;
        
        private Nullable<Int64> _saveSearchAjaxStartIdx;
        
        private Nullable<Int64> _saveSearchAjaxEndIdx;
        
        private Nullable<Int32> _saveSearchAjaxCurrentPagingStyle;
        
        private Nullable<Boolean> _saveSearchAjaxDisplayAdvancedParams;
        
        private Nullable<OpportunitiesWidgetIndexedSearchOrderParamDataContract> _saveSearchAjaxOrderParam;
        
        private Nullable<Boolean> _saveSearchAjaxSearchExecuted;
        
        private String _saveSearchAjaxTitle;
        
        private String _saveSearchAjaxDescription;
        
        private String _saveSearchAjaxWidgetCode;
        
        private String _saveSearchAjaxCompanyCode;
        
        private String _saveSearchAjaxCompanyCodeText;
        
        private String _saveSearchAjaxMarketCode;
        
        private String _saveSearchAjaxProcedureProfileName;
        
        #endregion
        
        #region Perspective QuickSearchAjax Fields
        
        /// <summary>
        /// The QuickSearchAjax group keeps only the free text and the advanced-panel flag; it has
        /// no paging, order or filter fields.
        /// </summary>
        private String _quickSearchAjaxAllWords2Search;
        
        private Nullable<Boolean> _quickSearchAjaxDisplayAdvancedParams;
        
        #endregion
        
        #region Perspective AdvancedSearchAjax Fields
        
        /// <summary>
        /// The AdvancedSearchAjax group keeps the full parameter set, including every filter field.
        /// </summary>
        private String _advancedSearchAjaxAllWords2Search;
        
        private Nullable<Int32> _advancedSearchAjaxPageNumber;
        
        private Nullable<Int64> _advancedSearchAjaxStartIdx;
        
        private Nullable<Int64> _advancedSearchAjaxEndIdx;
        
        private Nullable<Int32> _advancedSearchAjaxCurrentPagingStyle;
        
        private Nullable<Boolean> _advancedSearchAjaxDisplayAdvancedParams;
        
        private Nullable<OpportunitiesWidgetIndexedSearchOrderParamDataContract> _advancedSearchAjaxOrderParam;
        
        private Nullable<Boolean> _advancedSearchAjaxSearchExecuted;
        
        private String _advancedSearchAjaxTitle;
        
        private String _advancedSearchAjaxDescription;
        
        private String _advancedSearchAjaxWidgetCode;
        
        private String _advancedSearchAjaxCompanyCode;
        
        private String _advancedSearchAjaxCompanyCodeText;
        
        private String _advancedSearchAjaxMarketCode;
        
        private String _advancedSearchAjaxProcedureProfileName;
        
        #endregion
        
        #region Screen Codes Fields
        
        private List<String> availableScreenCodes;
        
        #endregion
        
        #region Screen Default Method Implementations
        
        /// <summary>
        /// Gives the toolbar item to show as selected: TopDelete only when Model.CurrentPerspective
        /// is Delete, and null for every other perspective, which leaves no item selected. It is
        /// virtual, so a subclass can map other perspectives to items.
        /// </summary>
        protected virtual Nullable<PerpectiveFoldersEnum> GetPerpectiveFoldersSelectedItem()
        {
            if ((this.Model.CurrentPerspective == OpportunitiesWidgetManagementBulkActionPerspectiveEnum.Delete))
            {
                return PerpectiveFoldersEnum.TopDelete;
            }
            return null;
        }
        
        #endregion
        
        #region CommunityManagementControllerBase abstract members override
        
        /// <summary>
        /// Literal first segment of ScreenCode; it has no constant of its own.
        /// </summary>
        public override String ReleaseName
        {
            get
            {
                return "Community";
            }
        }
        
        public override String AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        
        public override String ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        
        public override String ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// Fixed literal joining the release, area and controller names with dots; it is not built
        /// from them, so it does not follow if those values change.
        /// </summary>
        public override String ScreenCode
        {
            get
            {
                return "Community.Tendering.OpportunitiesWidgetManagementBulkAction";
            }
        }
        
        /// <summary>
        /// Builds the nineteen named arguments that describe the screen state. Model values
        /// (perspective, init action, paging, order, search-executed flag) are converted with
        /// ToString when the collection is built, so they are a snapshot of the Model at that
        /// moment. Form-element values are passed as lambdas that capture this, so the element
        /// field is read when the lambda is called and not when the collection is made.
        /// displayAdvancedParams is a jQuery literal that is evaluated in the browser.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // startIndex and startIdx both carry Model.StartIndex, and endIndex and endIdx both
            // carry Model.EndIndex, so a reader of either key gets the same value. orderParam
            // reads Model.SearchCriteria.Value, so SearchCriteria must hold a value, or
            // Nullable.Value throws InvalidOperationException. displayAdvancedParams tests whether
            // #trAdvancedSearchParams is visible at that moment, and it is the only argument with
            // AvoidCommas and AvoidEncode set.
            return new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) }, new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = (() => this._txtAllWords2SearchAdvanced) } }, new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString()) }, new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) }, new MVCViewArgument { Name = "startIdx", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) }, new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) }, new MVCViewArgument { Name = "endIdx", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) }, new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) }, new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") { AvoidCommas = true }, AvoidEncode = true }, new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) }, new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) }, new MVCViewArgument { Name = "title", Value = new MVCViewFormElementArgumentValue { Element = (() => this._txtTitle) } }, new MVCViewArgument { Name = "description", Value = new MVCViewFormElementArgumentValue { Element = (() => this._txtDescription) } }, new MVCViewArgument { Name = "widgetCode", Value = new MVCViewFormElementArgumentValue { Element = (() => this._txtWidgetCode) } }, new MVCViewArgument { Name = "companyCode", Value = new MVCViewFormElementArgumentValue { Element = (() => this._hdnCompanyCodeHidden) } }, new MVCViewArgument { Name = "companyCodeText", Value = new MVCViewFormElementArgumentValue { Element = (() => this._txtCompanyCodeText) } }, new MVCViewArgument { Name = "marketCode", Value = new MVCViewFormElementArgumentValue { Element = (() => this._selMarketCode) } }, new MVCViewArgument { Name = "procedureProfileName", Value = new MVCViewFormElementArgumentValue { Element = (() => this._selProcedureProfileName) } } });
        }
        
        #endregion
        
        #region Controller Overrides
        
        /// <summary>
        /// Name of the master page the screen is rendered in.
        /// </summary>
        protected override String MasterPageName
        {
            get
            {
                return "Dashboard";
            }
        }
        
        /// <summary>
        /// Plain get and set over _saveSearchAjaxPopupModelKey, with no check; null or any string
        /// is stored as given.
        /// </summary>
        public String SaveSearchAjaxPopupModelKey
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
        
        #endregion
    }
}
