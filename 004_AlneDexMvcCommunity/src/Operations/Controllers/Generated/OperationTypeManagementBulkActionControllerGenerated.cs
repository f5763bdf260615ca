#pragma warning disable RECS0001



namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    #region Imported Namespaces

    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    /// <summary>
    /// Controller generated for view OperationTypeManagementBulkAction
    /// </summary>
    public abstract partial class OperationTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementBulkActionModel>
    #endregion
    {
        
        #region Public translated texts
        #endregion
        
        #region Public dynamic texts
        #endregion
        
        #region Constants
        
        /// <summary>
        /// Returned by the AreaName override, so the area used to route to this screen comes from
        /// this single constant.
        /// </summary>
        private const string AREA_NAME = "Operations";
        
        /// <summary>
        /// Holds the same text as VIEW_NAME but is read only by ControllerName, so renaming the
        /// controller does not rename the view, and the reverse also holds.
        /// </summary>
        private const string CONTROLLER_NAME = "OperationTypeManagementBulkAction";
        
        /// <summary>
        /// Read only by the ViewName override.
        /// </summary>
        private const string VIEW_NAME = "OperationTypeManagementBulkAction";
        #endregion
        
        #region Actions Enums
        #endregion
        
        #region Private fields
        #region Activate
        /// <summary>
        /// Start of the Activate group. Its eleven fields match the argument names built in
        /// GetAllMvcViewArguments (allWords2Search, pageNumber, startIdx, endIdx,
        /// currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, reference, name,
        /// state). Every field starts as null, because default of string and of any
        /// Nullable&lt;T&gt; is null.
        /// </summary>
        private string _activateAllWords2Search = default(string);
        
        /// <summary>
        /// The page number is a nullable int, so "no page given" is kept apart from page 0.
        /// </summary>
        private Nullable<int> _activatePageNumber = default(Nullable<int>);
        
        /// <summary>
        /// Start and end indexes are long while the page number is int, so an index can exceed the
        /// int range even when the page count cannot.
        /// </summary>
        private Nullable<long> _activateStartIdx = default(Nullable<long>);
        
        /// <summary>
        /// Kept separate from the start index, so a range can carry one bound without the other.
        /// </summary>
        private Nullable<long> _activateEndIdx = default(Nullable<long>);
        
        /// <summary>
        /// Stored as a plain nullable int rather than a named enum, so any integer style code fits
        /// here.
        /// </summary>
        private Nullable<int> _activateCurrentPagingStyle = default(Nullable<int>);
        
        /// <summary>
        /// Counterpart of the displayAdvancedParams argument, which the argument builder reads from
        /// the browser rather than from the model.
        /// </summary>
        private Nullable<bool> _activateDisplayAdvancedParams = default(Nullable<bool>);
        
        /// <summary>
        /// Wrapped in Nullable&lt;T&gt;, which the language allows only for value types, so this
        /// order type must be a struct or an enum.
        /// </summary>
        private Nullable<AlneDex.Services.Community.Contracts.Operations.OperationTypeSearchOrderParamDataContract> _activateOrderParam = default(Nullable<AlneDex.Services.Community.Contracts.Operations.OperationTypeSearchOrderParamDataContract>);
        
        /// <summary>
        /// Three-state flag: null means not supplied, which differs from an explicit false.
        /// </summary>
        private Nullable<bool> _activateSearchExecuted = default(Nullable<bool>);
        
        /// <summary>
        /// Counterpart of the reference argument, which is bound to the _txtReference text box.
        /// </summary>
        private string _activateReference = default(string);
        
        /// <summary>
        /// Counterpart of the name argument, which is bound to the _txtName text box.
        /// </summary>
        private string _activateName = default(string);
        
        /// <summary>
        /// Also declared through Nullable&lt;T&gt;, so the state type is a value type, and null
        /// stands for "no state filter".
        /// </summary>
        private Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _activateState = default(Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>);
        #endregion
        #region Deactivate
        /// <summary>
        /// The Deactivate group repeats the Activate layout field for field, so any change to one
        /// group's shape has to be made in every group.
        /// </summary>
        private string _deactivateAllWords2Search = default(string);
        
        /// <summary>
        /// Same role and null default as the Activate page number.
        /// </summary>
        private Nullable<int> _deactivatePageNumber = default(Nullable<int>);
        
        private Nullable<long> _deactivateStartIdx = default(Nullable<long>);
        
        private Nullable<long> _deactivateEndIdx = default(Nullable<long>);
        
        private Nullable<int> _deactivateCurrentPagingStyle = default(Nullable<int>);
        
        private Nullable<bool> _deactivateDisplayAdvancedParams = default(Nullable<bool>);
        
        /// <summary>
        /// Same nullable value-type rule as the Activate order field.
        /// </summary>
        private Nullable<AlneDex.Services.Community.Contracts.Operations.OperationTypeSearchOrderParamDataContract> _deactivateOrderParam = default(Nullable<AlneDex.Services.Community.Contracts.Operations.OperationTypeSearchOrderParamDataContract>);
        
        private Nullable<bool> _deactivateSearchExecuted = default(Nullable<bool>);
        
        private string _deactivateReference = default(string);
        
        private string _deactivateName = default(string);
        
        /// <summary>
        /// Same null-means-unset rule as the Activate state field.
        /// </summary>
        private Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _deactivateState = default(Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>);
        #endregion
        #region Delete
        /// <summary>
        /// The Delete group uses the same eleven-field layout, starting with the free-text search
        /// words.
        /// </summary>
        private string _deleteAllWords2Search = default(string);
        
        /// <summary>
        /// Null until a page is supplied for this action.
        /// </summary>
        private Nullable<int> _deletePageNumber = default(Nullable<int>);
        
        private Nullable<long> _deleteStartIdx = default(Nullable<long>);
        
        private Nullable<long> _deleteEndIdx = default(Nullable<long>);
        
        private Nullable<int> _deleteCurrentPagingStyle = default(Nullable<int>);
        
        private Nullable<bool> _deleteDisplayAdvancedParams = default(Nullable<bool>);
        
        /// <summary>
        /// Ordering for this action, null when none is given.
        /// </summary>
        private Nullable<AlneDex.Services.Community.Contracts.Operations.OperationTypeSearchOrderParamDataContract> _deleteOrderParam = default(Nullable<AlneDex.Services.Community.Contracts.Operations.OperationTypeSearchOrderParamDataContract>);
        
        private Nullable<bool> _deleteSearchExecuted = default(Nullable<bool>);
        
        private string _deleteReference = default(string);
        
        private string _deleteName = default(string);
        
        /// <summary>
        /// State filter for this action, null when none is given.
        /// </summary>
        private Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _deleteState = default(Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>);
        #endregion
        #region ChangePagingStyle
        /// <summary>
        /// The ChangePagingStyle group carries the full search and paging set, not only the style,
        /// so switching style keeps the rest of the search intact.
        /// </summary>
        private string _changePagingStyleAllWords2Search = default(string);
        
        private Nullable<int> _changePagingStylePageNumber = default(Nullable<int>);
        
        private Nullable<long> _changePagingStyleStartIdx = default(Nullable<long>);
        
        private Nullable<long> _changePagingStyleEndIdx = default(Nullable<long>);
        
        /// <summary>
        /// The value this group exists to change; the other ten fields hold the surrounding search
        /// context.
        /// </summary>
        private Nullable<int> _changePagingStyleCurrentPagingStyle = default(Nullable<int>);
        
        private Nullable<bool> _changePagingStyleDisplayAdvancedParams = default(Nullable<bool>);
        
        private Nullable<AlneDex.Services.Community.Contracts.Operations.OperationTypeSearchOrderParamDataContract> _changePagingStyleOrderParam = default(Nullable<AlneDex.Services.Community.Contracts.Operations.OperationTypeSearchOrderParamDataContract>);
        
        private Nullable<bool> _changePagingStyleSearchExecuted = default(Nullable<bool>);
        
        private string _changePagingStyleReference = default(string);
        
        private string _changePagingStyleName = default(string);
        
        private Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _changePagingStyleState = default(Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>);
        #endregion
        #region ResultListGoToPage
        /// <summary>
        /// The ResultListGoToPage group has the same eleven slots, so moving to another page can
        /// carry the full filter set with it.
        /// </summary>
        private string _resultListGoToPageAllWords2Search = default(string);
        
        /// <summary>
        /// The target page for this action.
        /// </summary>
        private Nullable<int> _resultListGoToPagePageNumber = default(Nullable<int>);
        
        /// <summary>
        /// Index range for the page being requested.
        /// </summary>
        private Nullable<long> _resultListGoToPageStartIdx = default(Nullable<long>);
        
        private Nullable<long> _resultListGoToPageEndIdx = default(Nullable<long>);
        
        private Nullable<int> _resultListGoToPageCurrentPagingStyle = default(Nullable<int>);
        
        private Nullable<bool> _resultListGoToPageDisplayAdvancedParams = default(Nullable<bool>);
        
        private Nullable<AlneDex.Services.Community.Contracts.Operations.OperationTypeSearchOrderParamDataContract> _resultListGoToPageOrderParam = default(Nullable<AlneDex.Services.Community.Contracts.Operations.OperationTypeSearchOrderParamDataContract>);
        
        private Nullable<bool> _resultListGoToPageSearchExecuted = default(Nullable<bool>);
        
        private string _resultListGoToPageReference = default(string);
        
        private string _resultListGoToPageName = default(string);
        
        private Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _resultListGoToPageState = default(Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>);
        #endregion
        #region SaveSearchAjax
        /// <summary>
        /// The SaveSearchAjax group is the only group with a twelfth field, the popup model key,
        /// and the only one exposed through a public property, at the end of the class.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey = default(string);
        
        /// <summary>
        /// The rest of this group repeats the standard eleven search and paging slots.
        /// </summary>
        private string _saveSearchAjaxAllWords2Search = default(string);
        
        private Nullable<int> _saveSearchAjaxPageNumber = default(Nullable<int>);
        
        private Nullable<long> _saveSearchAjaxStartIdx = default(Nullable<long>);
        
        private Nullable<long> _saveSearchAjaxEndIdx = default(Nullable<long>);
        
        private Nullable<int> _saveSearchAjaxCurrentPagingStyle = default(Nullable<int>);
        
        private Nullable<bool> _saveSearchAjaxDisplayAdvancedParams = default(Nullable<bool>);
        
        private Nullable<AlneDex.Services.Community.Contracts.Operations.OperationTypeSearchOrderParamDataContract> _saveSearchAjaxOrderParam = default(Nullable<AlneDex.Services.Community.Contracts.Operations.OperationTypeSearchOrderParamDataContract>);
        
        private Nullable<bool> _saveSearchAjaxSearchExecuted = default(Nullable<bool>);
        
        private string _saveSearchAjaxReference = default(string);
        
        private string _saveSearchAjaxName = default(string);
        
        /// <summary>
        /// Last slot of the save-search group, with the same nullable value-type state as the other
        /// groups.
        /// </summary>
        private Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _saveSearchAjaxState = default(Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>);
        #endregion
        #region QuickSearchAjax
        /// <summary>
        /// QuickSearchAjax keeps only the search words and the advanced-panel flag, with no paging,
        /// order or field filters.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search = default(string);
        
        /// <summary>
        /// Null until supplied, like every other flag here.
        /// </summary>
        private Nullable<bool> _quickSearchAjaxDisplayAdvancedParams = default(Nullable<bool>);
        #endregion
        #region AdvancedSearchAjax
        /// <summary>
        /// AdvancedSearchAjax returns to the full eleven-field layout, because an advanced search
        /// carries the reference, name and state filters as well as paging.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search = default(string);
        
        private Nullable<int> _advancedSearchAjaxPageNumber = default(Nullable<int>);
        
        private Nullable<long> _advancedSearchAjaxStartIdx = default(Nullable<long>);
        
        private Nullable<long> _advancedSearchAjaxEndIdx = default(Nullable<long>);
        
        private Nullable<int> _advancedSearchAjaxCurrentPagingStyle = default(Nullable<int>);
        
        private Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams = default(Nullable<bool>);
        
        private Nullable<AlneDex.Services.Community.Contracts.Operations.OperationTypeSearchOrderParamDataContract> _advancedSearchAjaxOrderParam = default(Nullable<AlneDex.Services.Community.Contracts.Operations.OperationTypeSearchOrderParamDataContract>);
        
        private Nullable<bool> _advancedSearchAjaxSearchExecuted = default(Nullable<bool>);
        
        /// <summary>
        /// Filter value that the advanced form takes from _txtReference.
        /// </summary>
        private string _advancedSearchAjaxReference = default(string);
        
        /// <summary>
        /// Filter value that the advanced form takes from _txtName.
        /// </summary>
        private string _advancedSearchAjaxName = default(string);
        
        /// <summary>
        /// Filter value that the advanced form takes from the _selState select.
        /// </summary>
        private Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _advancedSearchAjaxState = default(Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>);
        #endregion
        #region InitAction
        /// <summary>
        /// Nullable enum slot for the init action. The initAction argument reads Model.InitAction,
        /// not this field.
        /// </summary>
        private Nullable<AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementBulkActionInitActionEnum> _currentInitAction = default(Nullable<AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementBulkActionInitActionEnum>);
        #endregion
        #region Perspective
        /// <summary>
        /// Nullable enum slot for the perspective. GetPerpectiveFoldersSelectedItem reads
        /// Model.CurrentPerspective, so setting only this field does not change the selected
        /// toolbar folder.
        /// </summary>
        private Nullable<AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementBulkActionPerspectiveEnum> _currentPerspective = default(Nullable<AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementBulkActionPerspectiveEnum>);
        #endregion
        
        /// <summary>
        /// Has no initializer, so it is null until something assigns a list, and any code that adds
        /// to it must create the list first.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        #endregion
        
        #region Confirmation handlers
        #endregion
        
        #region Protected Controls
        /// <summary>
        /// Form control for the view
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        
        /// <summary>
        /// Root layout table. The field names below spell out the nesting path, so a field's name
        /// shows where its element sits: table, then row (Top, Middle or Bottom), then cell, then
        /// child.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
        
        /// <summary>
        /// Top row, which holds the upper toolbar.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        
        /// <summary>
        /// Upper toolbar, typed by the same PerpectiveFoldersEnum that
        /// GetPerpectiveFoldersSelectedItem returns, so that method's result can pick a folder in
        /// this widget.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<OperationTypeManagementBulkActionControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        
        /// <summary>
        /// Activate button in the upper toolbar; the bottom toolbar has a matching button.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;
        
        /// <summary>
        /// Deactivate button in the upper toolbar.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate;
        
        /// <summary>
        /// Delete button in the upper toolbar.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;
        
        /// <summary>
        /// Button that closes the popup, present in both toolbars.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        
        /// <summary>
        /// A link rather than a button, so the back navigation uses the link element type.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        
        /// <summary>
        /// Middle row, which holds the inner form table with the title, search widget, friendly
        /// search text and result grid rows.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        
        /// <summary>
        /// Inner table nested in the middle row's cell; each row below is one band of the form.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
        
        /// <summary>
        /// Span that shows the page title.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        
        /// <summary>
        /// Search widget that hosts the quick and advanced inputs declared just below it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        
        /// <summary>
        /// Quick-search text box. The allWords2Search argument is bound to the advanced box, not to
        /// this one.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;
        
        /// <summary>
        /// Bound by a deferred lambda to the allWords2Search argument, so its value is read when
        /// the argument is evaluated, not when the collection is built.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;
        
        /// <summary>
        /// Bound to the reference argument.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtReference;
        
        /// <summary>
        /// Bound to the name argument.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtName;
        
        /// <summary>
        /// Select bound to the state argument.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selState;
        
        /// <summary>
        /// Go button of the search widget.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoButton;
        
        /// <summary>
        /// Search button of the search widget.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;
        
        /// <summary>
        /// Link that collapses the search fields.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;
        
        /// <summary>
        /// Link that opens the advanced search.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;
        
        /// <summary>
        /// Separator row between the search area and the titles.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        
        /// <summary>
        /// This row holds four title spans in one cell: the advanced title, the quick title, a
        /// filtering label, and the grid title in two parts.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        
        /// <summary>
        /// Second half of the grid title, so other text can sit between the two title spans.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        
        /// <summary>
        /// Small table that sets the friendly search summary beside its reset and save links.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        
        /// <summary>
        /// Summary text span of the ellipsis type, unlike the plain spans used for the titles.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        
        /// <summary>
        /// Link that resets the current search.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        
        /// <summary>
        /// Link that saves the current search.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        
        /// <summary>
        /// Row that holds the result grid.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        
        /// <summary>
        /// First of two change-paging-style links; this one sits directly in the grid row's cell.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
        
        /// <summary>
        /// Grid that lists the results.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        
        /// <summary>
        /// Second change-paging-style link, nested under the grid.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        
        /// <summary>
        /// Separator row below the grid.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        
        /// <summary>
        /// Bottom row, which holds the lower toolbar.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        
        /// <summary>
        /// Lower toolbar with the same enum type and the same five controls as the upper one, so
        /// both can show the same folder selection.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<OperationTypeManagementBulkActionControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        
        /// <summary>
        /// Lower Activate button; its name still contains "Top" because it copies the upper
        /// toolbar's naming.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;
        
        /// <summary>
        /// Lower Deactivate button.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;
        
        /// <summary>
        /// Lower Delete button.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
        
        /// <summary>
        /// Lower close-popup button.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
        
        /// <summary>
        /// Lower back link.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
        #endregion
        
        #region Public methods
        /// <summary>
        /// Maps the model's perspective to a toolbar folder by checking three cases in order:
        /// Activate gives TopActivate, Deactivate gives TopDeactivate and Delete gives TopDelete.
        /// For example, a perspective of Delete fails the first two checks and returns TopDelete.
        /// It is virtual, so a subclass can change the mapping.
        /// </summary>
        protected virtual System.Nullable<OperationTypeManagementBulkActionControllerGenerated.PerpectiveFoldersEnum> GetPerpectiveFoldersSelectedItem() {

            if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementBulkActionPerspectiveEnum.Activate) {
                return OperationTypeManagementBulkActionControllerGenerated.PerpectiveFoldersEnum.TopActivate;
            }
            else if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementBulkActionPerspectiveEnum.Deactivate) {
                return OperationTypeManagementBulkActionControllerGenerated.PerpectiveFoldersEnum.TopDeactivate;
            }
            else if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementBulkActionPerspectiveEnum.Delete) {
                return OperationTypeManagementBulkActionControllerGenerated.PerpectiveFoldersEnum.TopDelete;
            }
            // Any perspective other than the three checked falls through to null, meaning no
            // folder is selected.
            return null;
        }
        #endregion

        /// <summary>
        /// Fixed release label; the ScreenCode literal starts with the same text.
        /// </summary>
        public override string ReleaseName { get { return "Community"; } }
        
        /// <summary>
        /// Returns the area constant.
        /// </summary>
        public override string AreaName { get { return OperationTypeManagementBulkActionControllerGenerated.AREA_NAME; } }
        
        /// <summary>
        /// Returns the controller constant.
        /// </summary>
        public override string ControllerName { get { return OperationTypeManagementBulkActionControllerGenerated.CONTROLLER_NAME; } }
        
        /// <summary>
        /// Returns the view constant.
        /// </summary>
        public override string ViewName { get { return OperationTypeManagementBulkActionControllerGenerated.VIEW_NAME; } }
        
        /// <summary>
        /// Written as a single literal that joins the release, area and view names with dots. It is
        /// not built from the constants, so renaming any of them leaves this value unchanged.
        /// </summary>
        public override string ScreenCode { get { return "Community.Operations.OperationTypeManagementBulkAction"; } }
        
        /// <summary>
        /// Returns false for every instance whatever the model holds; a subclass would have to
        /// override it again to change this.
        /// </summary>
        public override bool ModelStorageEnabled { get { return false; } }
        
        #region Arguments
        /// <summary>
        /// Builds a new collection of fifteen named arguments on each call. startIndex and startIdx
        /// carry the same model value, as do endIndex and endIdx, so both spellings of each name
        /// are sent.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection GetAllMvcViewArguments() {
            // Three kinds of value are mixed here. StringValueWrapper takes a model value's
            // ToString when this method runs. MVCViewFormElementArgumentValue holds a lambda that
            // reads the control field only when evaluated, so a control assigned later is still
            // picked up. The literal argument is a jQuery expression that checks whether
            // #trAdvancedSearchParams is visible; AvoidEncode and AvoidCommas keep it as raw
            // script text.
            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                // The perspective and initAction arguments come from the model's
                                // current values rather than from the private _currentPerspective
                                // and _currentInitAction fields.
                                Name = "perspective",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())}, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "initAction",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())}, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "allWords2Search",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                        Element = () => this._txtAllWords2SearchAdvanced}}, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "pageNumber",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString())}, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "startIndex",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())}, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "startIdx",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())}, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "endIndex",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())}, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "endIdx",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())}, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "currentPagingStyle",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString())}, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "displayAdvancedParams",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                        AvoidCommas = true}, 
                                AvoidEncode = true}, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "orderParam",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())}, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "searchExecuted",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString())}, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "reference",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                        Element = () => this._txtReference}}, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "name",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                        Element = () => this._txtName}}, 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "state",
                                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                        Element = () => this._selState}}});
        }
        #endregion
        
        #region SaveSearchAjax Properties
        /// <summary>
        /// Plain get and set over its backing field, with no checks, so null or any string is
        /// stored as given.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey {
            get {
                // Returns the last value assigned, or null if nothing was set.
                return this._saveSearchAjaxPopupModelKey;
            }
            set {
                // Replaces the stored key with the new value.
                this._saveSearchAjaxPopupModelKey = value;
            }
        }
        #endregion
    }
}
