/*
 * Abstract partial base controller for the Companies bulk-action screen, built on
 * CommunityManagementControllerBase with CompanyRegistryConfigManagementBulkActionModel as its
 * model type. Its overridden properties return fixed strings that identify the release, area,
 * controller, view and screen code, and it switches model storage off. It declares protected
 * fields for every element of the view tree: two toolbars, a search widget with its filter
 * controls, title spans, a friendly-search row and a result grid. For each request action it holds
 * a private set of search parameters, and it maps the model's current perspective onto the toolbar
 * enum.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated {
	/// <summary>Generated class which represents base class for Controller: CompanyRegistryConfigManagementBulkAction</summary>
	/// <remarks>AreaName: Companies</remarks>
	/// <remarks>ControllerName: CompanyRegistryConfigManagementBulkAction</remarks>
	/// <remarks>ViewName: CompanyRegistryConfigManagementBulkAction</remarks>
	public abstract partial class CompanyRegistryConfigManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionModel> {
		#region Generated static constants
		/// <summary>
		/// Area, controller and view names, returned unchanged by the AreaName, ControllerName and
		/// ViewName overrides; controller and view share the same text.
		/// </summary>
		private const string AREA_NAME = "Companies";
		private const string CONTROLLER_NAME = "CompanyRegistryConfigManagementBulkAction";
		private const string VIEW_NAME = "CompanyRegistryConfigManagementBulkAction";
		#endregion Generated static constants
		#region Generated fields
		/// <summary>
		/// Nullable, so null stands for "no perspective or init action held" rather than for the
		/// first enum member; these are separate from Model.CurrentPerspective, which is what
		/// GetPerpectiveFoldersSelectedItem reads.
		/// </summary>
		private Nullable<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionPerspectiveEnum> _currentPerspective;
		private Nullable<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionInitActionEnum> _currentInitAction;
		#region Generated global declarations for elements
		/// <summary>
		/// Element fields are named by their path through the view tree, so each name spells out
		/// its parent chain (main table, row, cell, child); renaming a container in the layout
		/// means renaming every field below it to keep the pattern.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblMainTable;
		protected MVCViewTableRow _tblMainTableTrRowTop;
		protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		/// <summary>
		/// The top toolbar is typed by PerpectiveFoldersEnum, the same enum
		/// GetPerpectiveFoldersSelectedItem returns, so its selected item can be set from that
		/// method's result; the four buttons and link after it are its children.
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
		/// The search widget's inputs come next: a free-text box for quick search, a second one for
		/// advanced search, then the per-field filters (Id, portal lookup, state, and two date
		/// ranges) that line up with the per-action parameter fields further down.
		/// </summary>
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		protected MVCViewTextBox _txtAllWords2Search;
		protected MVCViewTextBox _txtAllWords2SearchAdvanced;
		protected MVCViewTextBox _txtId;
		/// <summary>
		/// The portal lookup is made of a hidden field, a visible text box and a button, which
		/// match the separate PortalCode and PortalCodeText parameters kept for each action.
		/// </summary>
		protected MVCViewLookup _lkpPortalCode;
		protected MVCViewHidden _hdnPortalCodeHidden;
		protected MVCViewTextBox _txtPortalCodeText;
		protected MVCViewButton _btnPortalCodeButton;
		protected MVCViewSpan spnPortalLookupSpan;
		protected MVCViewSelect _selState;
		/// <summary>
		/// Date filters come in From/To pairs, one pair for the create date and one for the version
		/// date, matching the CreateDateFrom/To and VersionDateFrom/To parameters of each action.
		/// </summary>
		protected MVCViewDateTimeBox _dtmbCreateDateFrom;
		protected MVCViewDateTimeBox _dtmbCreateDateTo;
		protected MVCViewDateTimeBox _dtmbVersionDateFrom;
		protected MVCViewDateTimeBox _dtmbVersionDateTo;
		protected MVCViewButton _btnGoButton;
		protected MVCViewButton _btnSearchButton;
		protected MVCViewLink _lnkCollapseFields;
		protected MVCViewLink _lnkAdvancedSearch;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		/// <summary>
		/// The four title spans declared after it (quick search, filtering-over, grid title and its
		/// end) sit in the same table cell.
		/// </summary>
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
		/// An ellipsis span in the friendly-search row, with reset-search and save-search links in
		/// the cell beside it; the save link lines up with the saveSearchAjax parameter set.
		/// </summary>
		protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
		/// <summary>
		/// The result grid has its own change-paging-style link, in addition to the one declared
		/// just before it in the same cell; both line up with the changePagingStyle parameter set.
		/// </summary>
		protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
		protected MVCViewTableRow _tblMainTableTrRowBottom;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
		/// <summary>
		/// The bottom toolbar mirrors the top one: the same PerpectiveFoldersEnum type and the same
		/// Activate, Deactivate, Delete, ClosePopUp and Back children, so a change to one set of
		/// buttons usually has to be made to both.
		/// </summary>
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
		protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
		#endregion Generated global declarations for elements
		#region Generated global declarations for actions
		/// <summary>
		/// Each action prefix (activate, deactivate, delete, changePagingStyle, resultListGoToPage,
		/// advancedSearchAjax) carries the same 16 parameters: search text, paging (page number,
		/// start and end index, paging style), the advanced-params flag, sort order, the
		/// search-executed flag and the filter values. Every one is nullable or a string, so null
		/// means the parameter was not given.
		/// </summary>
		private string _activateAllWords2Search;
		private Nullable<int> _activatePageNumber;
		private Nullable<long> _activateStartIdx;
		private Nullable<long> _activateEndIdx;
		private Nullable<int> _activateCurrentPagingStyle;
		private Nullable<bool> _activateDisplayAdvancedParams;
		/// <summary>
		/// The order param and the state are wrapped in Nullable, so both contract types are value
		/// types; null here means no sort order or state filter rather than a default member.
		/// </summary>
		private Nullable<CompanyRegistryConfigSearchOrderParamDataContract> _activateOrderParam;
		private Nullable<bool> _activateSearchExecuted;
		private Nullable<long> _activateId;
		private string _activatePortalCode;
		private string _activatePortalCodeText;
		private Nullable<BaseStateDataContract> _activateState;
		private Nullable<DateTime> _activateCreateDateFrom;
		private Nullable<DateTime> _activateCreateDateTo;
		private Nullable<DateTime> _activateVersionDateFrom;
		private Nullable<DateTime> _activateVersionDateTo;
		private string _deactivateAllWords2Search;
		private Nullable<int> _deactivatePageNumber;
		private Nullable<long> _deactivateStartIdx;
		private Nullable<long> _deactivateEndIdx;
		private Nullable<int> _deactivateCurrentPagingStyle;
		private Nullable<bool> _deactivateDisplayAdvancedParams;
		private Nullable<CompanyRegistryConfigSearchOrderParamDataContract> _deactivateOrderParam;
		private Nullable<bool> _deactivateSearchExecuted;
		private Nullable<long> _deactivateId;
		private string _deactivatePortalCode;
		private string _deactivatePortalCodeText;
		private Nullable<BaseStateDataContract> _deactivateState;
		private Nullable<DateTime> _deactivateCreateDateFrom;
		private Nullable<DateTime> _deactivateCreateDateTo;
		private Nullable<DateTime> _deactivateVersionDateFrom;
		private Nullable<DateTime> _deactivateVersionDateTo;
		private string _deleteAllWords2Search;
		private Nullable<int> _deletePageNumber;
		private Nullable<long> _deleteStartIdx;
		private Nullable<long> _deleteEndIdx;
		private Nullable<int> _deleteCurrentPagingStyle;
		private Nullable<bool> _deleteDisplayAdvancedParams;
		private Nullable<CompanyRegistryConfigSearchOrderParamDataContract> _deleteOrderParam;
		private Nullable<bool> _deleteSearchExecuted;
		private Nullable<long> _deleteId;
		private string _deletePortalCode;
		private string _deletePortalCodeText;
		private Nullable<BaseStateDataContract> _deleteState;
		private Nullable<DateTime> _deleteCreateDateFrom;
		private Nullable<DateTime> _deleteCreateDateTo;
		private Nullable<DateTime> _deleteVersionDateFrom;
		private Nullable<DateTime> _deleteVersionDateTo;
		private string _changePagingStyleAllWords2Search;
		private Nullable<int> _changePagingStylePageNumber;
		private Nullable<long> _changePagingStyleStartIdx;
		private Nullable<long> _changePagingStyleEndIdx;
		private Nullable<int> _changePagingStyleCurrentPagingStyle;
		private Nullable<bool> _changePagingStyleDisplayAdvancedParams;
		private Nullable<CompanyRegistryConfigSearchOrderParamDataContract> _changePagingStyleOrderParam;
		private Nullable<bool> _changePagingStyleSearchExecuted;
		private Nullable<long> _changePagingStyleId;
		private string _changePagingStylePortalCode;
		private string _changePagingStylePortalCodeText;
		private Nullable<BaseStateDataContract> _changePagingStyleState;
		private Nullable<DateTime> _changePagingStyleCreateDateFrom;
		private Nullable<DateTime> _changePagingStyleCreateDateTo;
		private Nullable<DateTime> _changePagingStyleVersionDateFrom;
		private Nullable<DateTime> _changePagingStyleVersionDateTo;
		private string _resultListGoToPageAllWords2Search;
		private Nullable<int> _resultListGoToPagePageNumber;
		private Nullable<long> _resultListGoToPageStartIdx;
		private Nullable<long> _resultListGoToPageEndIdx;
		private Nullable<int> _resultListGoToPageCurrentPagingStyle;
		private Nullable<bool> _resultListGoToPageDisplayAdvancedParams;
		private Nullable<CompanyRegistryConfigSearchOrderParamDataContract> _resultListGoToPageOrderParam;
		private Nullable<bool> _resultListGoToPageSearchExecuted;
		private Nullable<long> _resultListGoToPageId;
		private string _resultListGoToPagePortalCode;
		private string _resultListGoToPagePortalCodeText;
		private Nullable<BaseStateDataContract> _resultListGoToPageState;
		private Nullable<DateTime> _resultListGoToPageCreateDateFrom;
		private Nullable<DateTime> _resultListGoToPageCreateDateTo;
		private Nullable<DateTime> _resultListGoToPageVersionDateFrom;
		private Nullable<DateTime> _resultListGoToPageVersionDateTo;
		/// <summary>
		/// saveSearchAjax has one extra parameter, a popup model key, ahead of the usual 16, for 17
		/// fields in total.
		/// </summary>
		private string _saveSearchAjaxPopupModelKey;
		private string _saveSearchAjaxAllWords2Search;
		private Nullable<int> _saveSearchAjaxPageNumber;
		private Nullable<long> _saveSearchAjaxStartIdx;
		private Nullable<long> _saveSearchAjaxEndIdx;
		private Nullable<int> _saveSearchAjaxCurrentPagingStyle;
		private Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;
		private Nullable<CompanyRegistryConfigSearchOrderParamDataContract> _saveSearchAjaxOrderParam;
		private Nullable<bool> _saveSearchAjaxSearchExecuted;
		private Nullable<long> _saveSearchAjaxId;
		private string _saveSearchAjaxPortalCode;
		private string _saveSearchAjaxPortalCodeText;
		private Nullable<BaseStateDataContract> _saveSearchAjaxState;
		private Nullable<DateTime> _saveSearchAjaxCreateDateFrom;
		private Nullable<DateTime> _saveSearchAjaxCreateDateTo;
		private Nullable<DateTime> _saveSearchAjaxVersionDateFrom;
		private Nullable<DateTime> _saveSearchAjaxVersionDateTo;
		/// <summary>
		/// quickSearchAjax keeps only the search text and the advanced-params flag, with no paging,
		/// order or field filters, unlike every other action set here.
		/// </summary>
		private string _quickSearchAjaxAllWords2Search;
		private Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;
		private string _advancedSearchAjaxAllWords2Search;
		private Nullable<int> _advancedSearchAjaxPageNumber;
		private Nullable<long> _advancedSearchAjaxStartIdx;
		private Nullable<long> _advancedSearchAjaxEndIdx;
		private Nullable<int> _advancedSearchAjaxCurrentPagingStyle;
		private Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;
		private Nullable<CompanyRegistryConfigSearchOrderParamDataContract> _advancedSearchAjaxOrderParam;
		private Nullable<bool> _advancedSearchAjaxSearchExecuted;
		private Nullable<long> _advancedSearchAjaxId;
		private string _advancedSearchAjaxPortalCode;
		private string _advancedSearchAjaxPortalCodeText;
		private Nullable<BaseStateDataContract> _advancedSearchAjaxState;
		private Nullable<DateTime> _advancedSearchAjaxCreateDateFrom;
		private Nullable<DateTime> _advancedSearchAjaxCreateDateTo;
		private Nullable<DateTime> _advancedSearchAjaxVersionDateFrom;
		private Nullable<DateTime> _advancedSearchAjaxVersionDateTo;
		#endregion Generated global declarations for actions
		#region Generated global declarations for availableScreenCodes
		/// <summary>
		/// The list of available screen codes is declared here but is not read or written by any
		/// member of this part of the class.
		/// </summary>
		private List<string> availableScreenCodes;
		#endregion Generated global declarations for availableScreenCodes
		#endregion Generated fields
		#region Private methods
		/// <summary>
		/// Maps Model.CurrentPerspective to the toolbar item: Activate gives TopActivate,
		/// Deactivate gives TopDeactivate and Delete gives TopDelete. Any other value, including no
		/// value if the property is nullable, falls through to
		/// default(Nullable&lt;PerpectiveFoldersEnum&gt;), which is null. For example, if
		/// CurrentPerspective is Delete, the first two comparisons fail and the method returns
		/// TopDelete. Adding a perspective member means adding a branch here, or it will map to
		/// null. The method is virtual, so a subclass can change the mapping.
		/// </summary>
		protected virtual Nullable<PerpectiveFoldersEnum> GetPerpectiveFoldersSelectedItem() {
			if (base.Model.CurrentPerspective == CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Activate) {
				return PerpectiveFoldersEnum.TopActivate;
			} else if (base.Model.CurrentPerspective == CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Deactivate) {
				return PerpectiveFoldersEnum.TopDeactivate;
			} else if (base.Model.CurrentPerspective == CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Delete) {
				return PerpectiveFoldersEnum.TopDelete;
			} else {
				return default(Nullable<PerpectiveFoldersEnum>);
			}
		}
		#endregion Private methods
		#region Protected Properties
		/// <summary>
		/// The release name is a literal rather than a constant; it supplies the first segment of
		/// the ScreenCode string below.
		/// </summary>
		public override string ReleaseName {
			get {
				return "Community";
			}
		}
		public override string AreaName {
			get {
				return AREA_NAME;
			}
		}
		public override string ControllerName {
			get {
				return CONTROLLER_NAME;
			}
		}
		public override string ViewName {
			get {
				return VIEW_NAME;
			}
		}
		/// <summary>
		/// The screen code is release, area and controller name joined with dots: "Community" + "."
		/// + "Companies" + "." + "CompanyRegistryConfigManagementBulkAction" gives exactly this
		/// literal. It is hard-coded, so changing AREA_NAME, CONTROLLER_NAME or ReleaseName does
		/// not update it.
		/// </summary>
		public override string ScreenCode {
			get {
				return "Community.Companies.CompanyRegistryConfigManagementBulkAction";
			}
		}
		/// <summary>
		/// Returns false unconditionally, turning off the base class's model storage for this
		/// screen; a subclass can override it again to turn storage back on.
		/// </summary>
		public override bool ModelStorageEnabled {
			get {
				return false;
			}
		}
		#endregion Protected Properties
	}
}
