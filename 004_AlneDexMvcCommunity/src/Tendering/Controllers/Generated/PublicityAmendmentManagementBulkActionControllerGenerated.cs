/*
 * Sets up the abstract, partial base for the controller of a bulk-action screen over publicity
 * amendments. It overrides the release, area, controller, view and screen-code names the base
 * controller reads, and turns model storage off. Most of the class is fields: protected ones for
 * each element of the page layout (a top toolbar, a search widget with quick and advanced fields,
 * a result grid and a bottom toolbar), and private groups that hold the search parameters for each
 * action. The only logic maps the model's current perspective to the toolbar item that should show
 * as selected.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.Mvc.Community.Tendering.Models;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

	public abstract partial class PublicityAmendmentManagementBulkActionControllerGenerated: CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementBulkActionModel>
	{

		#region Properties
    public override string ReleaseName => "Community";
    /// <summary>
    /// AreaName reads the AREA_NAME constant, but ControllerName and ViewName return their own
    /// literals that match CONTROLLER_NAME and VIEW_NAME, so renaming the screen means changing
    /// both the property and the constant.
    /// </summary>
    public override string AreaName => AREA_NAME;
    public override string ControllerName => "PublicityAmendmentManagementBulkAction";
    public override string ViewName => "PublicityAmendmentManagementBulkAction";
    /// <summary>
    /// The screen code joins the release, area and view names with dots: "Community" + "Tendering"
    /// + "PublicityAmendmentManagementBulkAction".
    /// </summary>
    public override string ScreenCode => "Community.Tendering.PublicityAmendmentManagementBulkAction";
    public override bool ModelStorageEnabled => false;
		#endregion

		#region Constants

		/// <summary>
		/// AREA_NAME is the one constant a property reads; the other two repeat strings already
		/// returned above.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "PublicityAmendmentManagementBulkAction";
		private const string VIEW_NAME = "PublicityAmendmentManagementBulkAction";

		#endregion

		/// <summary>
		/// Nullable enums that start as null, so no perspective or initial action has a value until
		/// one is assigned.
		/// </summary>
		private PublicityAmendmentManagementBulkActionPerspectiveEnum? _currentPerspective;
		private PublicityAmendmentManagementBulkActionInitActionEnum? _currentInitAction;

		#region Controls

		#region TProjectConstructorSectionTop

		/// <summary>
		/// Each field name extends its parent's name with the child's role, from main form and
		/// table down through row and cell, so the name shows where the element sits in the page
		/// tree.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblMainTable;
		protected MVCViewTableRow _tblMainTableTrRowTop;
		protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
	    /// <summary>
	    /// The toolbar is typed by PerpectiveFoldersEnum; its Activate, Deactivate and Delete
	    /// buttons line up with the TopActivate, TopDeactivate and TopDelete values that
	    /// GetPerpectiveFoldersSelectedItem returns.
	    /// </summary>
	    protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
	    protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;
	    protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate;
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
		/// The search widget's inputs follow it: a free-text box for quick and for advanced search,
		/// a company lookup, two date boxes and a state select. They match the AllWords2Search,
		/// CompanyId, ActivationDate, ExpirationDate and State parameters kept per action below.
		/// </summary>
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		protected MVCViewTextBox _txtAllWords2Search;
		protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        /// <summary>
        /// The lookup is built from four parts: a hidden field, a text box, a button and a span.
        /// Their values pair with the long CompanyId and string CompanyIdText parameters.
        /// </summary>
        protected MVCViewLookup _lkpCompanyId;
        protected MVCViewHidden _hdnCompanyIdHidden;
        protected MVCViewTextBox _txtCompanyIdText;
        protected MVCViewButton _btnCompanyIdButton;
        protected MVCViewSpan spnCompanyLookupSpanFriendlyId;
        protected MVCViewDateTimeBox _dtmbActivationDate;
        protected MVCViewDateTimeBox _dtmbExpirationDate;
        protected MVCViewSelect _selState;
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
        /// <summary>
        /// There are two change-paging-style links: this one sits in the grid row's cell, and the
        /// one after the grid is named as a child of the grid itself.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
		protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
		protected MVCViewTableRow _tblMainTableTrRowBottom;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        /// <summary>
        /// The bottom toolbar uses the same enum type and the same set of buttons and back link as
        /// the top toolbar, so both bars offer the same actions.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
		#endregion


		#endregion

		#region Data Contract Fields

		#region activate params

		/// <summary>
		/// The activate, deactivate, delete, changePagingStyle, resultListGoToPage and
		/// advancedSearchAjax groups each hold the same thirteen search parameters, prefixed with
		/// the action's name. Every field starts as null, so each one can tell an unsupplied value
		/// apart from a supplied zero, false or empty value.
		/// </summary>
		private string _activateAllWords2Search = null;
		private int? _activatePageNumber = null;
		/// <summary>
		/// Start and end indexes are long while the page number is an int, so index ranges can go
		/// beyond int's range even though page numbers cannot.
		/// </summary>
		private long? _activateStartIdx = null;
		private long? _activateEndIdx = null;
		private int? _activateCurrentPagingStyle = null;
		private bool? _activateDisplayAdvancedParams = null;
		/// <summary>
		/// Ordering and state are kept as data contract values that can be null, just like the
		/// plain filters.
		/// </summary>
		private AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchOrderParamDataContract? _activateOrderParam = null;
		private bool? _activateSearchExecuted = null;
		private long? _activateCompanyId = null;
		private string _activateCompanyIdText = null;
		private DateTime? _activateActivationDate = null;
		private DateTime? _activateExpirationDate = null;
		private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _activateState = null;
		#endregion

		#region deactivate params

		/// <summary>
		/// Same parameter set as activate, kept separately so each action's values stay apart.
		/// </summary>
		private string _deactivateAllWords2Search = null;
		private int? _deactivatePageNumber = null;
		private long? _deactivateStartIdx = null;
		private long? _deactivateEndIdx = null;
		private int? _deactivateCurrentPagingStyle = null;
		private bool? _deactivateDisplayAdvancedParams = null;
		private AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchOrderParamDataContract? _deactivateOrderParam = null;
		private bool? _deactivateSearchExecuted = null;
		private long? _deactivateCompanyId = null;
		private string _deactivateCompanyIdText = null;
		private DateTime? _deactivateActivationDate = null;
		private DateTime? _deactivateExpirationDate = null;
		private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _deactivateState = null;
		#endregion

		#region delete params

		/// <summary>
		/// Same parameter set again, for the delete action.
		/// </summary>
		private string _deleteAllWords2Search = null;
		private int? _deletePageNumber = null;
		private long? _deleteStartIdx = null;
		private long? _deleteEndIdx = null;
		private int? _deleteCurrentPagingStyle = null;
		private bool? _deleteDisplayAdvancedParams = null;
		private AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchOrderParamDataContract? _deleteOrderParam = null;
		private bool? _deleteSearchExecuted = null;
		private long? _deleteCompanyId = null;
		private string _deleteCompanyIdText = null;
		private DateTime? _deleteActivationDate = null;
		private DateTime? _deleteExpirationDate = null;
		private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _deleteState = null;
		#endregion

		#region changePagingStyle params

		/// <summary>
		/// Changing the paging style carries the full search state as well, so the current search
		/// and page can be rebuilt under the new style.
		/// </summary>
		private string _changePagingStyleAllWords2Search = null;
		private int? _changePagingStylePageNumber = null;
		private long? _changePagingStyleStartIdx = null;
		private long? _changePagingStyleEndIdx = null;
		private int? _changePagingStyleCurrentPagingStyle = null;
		private bool? _changePagingStyleDisplayAdvancedParams = null;
		private AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchOrderParamDataContract? _changePagingStyleOrderParam = null;
		private bool? _changePagingStyleSearchExecuted = null;
		private long? _changePagingStyleCompanyId = null;
		private string _changePagingStyleCompanyIdText = null;
		private DateTime? _changePagingStyleActivationDate = null;
		private DateTime? _changePagingStyleExpirationDate = null;
		private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _changePagingStyleState = null;
		#endregion

		#region resultListGoToPage params

		/// <summary>
		/// Going to a page of the result list needs the whole search as well as the page number and
		/// index range.
		/// </summary>
		private string _resultListGoToPageAllWords2Search = null;
		private int? _resultListGoToPagePageNumber = null;
		private long? _resultListGoToPageStartIdx = null;
		private long? _resultListGoToPageEndIdx = null;
		private int? _resultListGoToPageCurrentPagingStyle = null;
		private bool? _resultListGoToPageDisplayAdvancedParams = null;
		private AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchOrderParamDataContract? _resultListGoToPageOrderParam = null;
		private bool? _resultListGoToPageSearchExecuted = null;
		private long? _resultListGoToPageCompanyId = null;
		private string _resultListGoToPageCompanyIdText = null;
		private DateTime? _resultListGoToPageActivationDate = null;
		private DateTime? _resultListGoToPageExpirationDate = null;
		private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _resultListGoToPageState = null;
		#endregion

		#region saveSearchAjax params

		/// <summary>
		/// The save-search group is the only one with a popup model key, on top of the thirteen
		/// shared parameters, for fourteen fields in all.
		/// </summary>
		private string _saveSearchAjaxPopupModelKey = null;
		private string _saveSearchAjaxAllWords2Search = null;
		private int? _saveSearchAjaxPageNumber = null;
		private long? _saveSearchAjaxStartIdx = null;
		private long? _saveSearchAjaxEndIdx = null;
		private int? _saveSearchAjaxCurrentPagingStyle = null;
		private bool? _saveSearchAjaxDisplayAdvancedParams = null;
		private AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchOrderParamDataContract? _saveSearchAjaxOrderParam = null;
		private bool? _saveSearchAjaxSearchExecuted = null;
		private long? _saveSearchAjaxCompanyId = null;
		private string _saveSearchAjaxCompanyIdText = null;
		private DateTime? _saveSearchAjaxActivationDate = null;
		private DateTime? _saveSearchAjaxExpirationDate = null;
		private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _saveSearchAjaxState = null;
		#endregion

		#region quickSearchAjax params

		/// <summary>
		/// Quick search keeps only the free text and the advanced-display flag, with no paging,
		/// ordering or field filters.
		/// </summary>
		private string _quickSearchAjaxAllWords2Search = null;
		private bool? _quickSearchAjaxDisplayAdvancedParams = null;
		#endregion

		#region advancedSearchAjax params

		/// <summary>
		/// Advanced search carries the full thirteen-parameter set, unlike quick search.
		/// </summary>
		private string _advancedSearchAjaxAllWords2Search = null;
		private int? _advancedSearchAjaxPageNumber = null;
		private long? _advancedSearchAjaxStartIdx = null;
		private long? _advancedSearchAjaxEndIdx = null;
		private int? _advancedSearchAjaxCurrentPagingStyle = null;
		private bool? _advancedSearchAjaxDisplayAdvancedParams = null;
		private AlneDex.Services.Community.Contracts.Tendering.PublicityAmendmentSearchOrderParamDataContract? _advancedSearchAjaxOrderParam = null;
		private bool? _advancedSearchAjaxSearchExecuted = null;
		private long? _advancedSearchAjaxCompanyId = null;
		private string _advancedSearchAjaxCompanyIdText = null;
		private DateTime? _advancedSearchAjaxActivationDate = null;
		private DateTime? _advancedSearchAjaxExpirationDate = null;
		private Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? _advancedSearchAjaxState = null;
		#endregion

		#region company bill general account autocomplete params
		/// <summary>
		/// A single input string for the company-id autocomplete, kept apart from the per-action
		/// CompanyIdText values.
		/// </summary>
		private string _companyIdAutoCompleteActionInputString = null;

		#region popup model keys
        #endregion
        #endregion
		#endregion

		#region Actions

		#region TProjectActionsSectionMain
		#endregion

		/// <summary>
		/// Starts as an empty list rather than null, so code can read or add to it without a null
		/// check.
		/// </summary>
		private List<String> availableScreenCodes = new List<string>();


        #region FriendlyText

        /// <summary>
        /// Returns the toolbar item to mark as selected by checking Model.CurrentPerspective
        /// against Activate, Deactivate and Delete in that order. For example, Deactivate fails the
        /// first test and returns TopDeactivate at the second. It reads this.Model on each test, so
        /// Model must be set before the call. Being virtual, a derived controller can change the
        /// mapping.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            if (this.Model.CurrentPerspective == PublicityAmendmentManagementBulkActionPerspectiveEnum.Activate)
            {
                return PerpectiveFoldersEnum.TopActivate;
            }
            if (this.Model.CurrentPerspective == PublicityAmendmentManagementBulkActionPerspectiveEnum.Deactivate)
            {
                return PerpectiveFoldersEnum.TopDeactivate;
            }
            if (this.Model.CurrentPerspective == PublicityAmendmentManagementBulkActionPerspectiveEnum.Delete)
            {
                return PerpectiveFoldersEnum.TopDelete;
            }

            // Any perspective other than the three handled above gets null, meaning no toolbar
            // item is selected.
            return null;
        }
        #endregion
    }
		#endregion
}
