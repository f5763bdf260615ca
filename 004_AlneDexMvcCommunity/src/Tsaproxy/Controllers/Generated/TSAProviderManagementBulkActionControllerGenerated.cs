/*
 * Abstract controller base for the TSA provider bulk-action screen, declaring its routing
 * identity, the view elements that make up the page and per-action parameter slots. The page has a
 * main table of three rows: a top toolbar of perspective buttons, a middle form holding the search
 * widget, result titles, friendly search text and result grid, and a bottom toolbar that repeats
 * the top buttons. GetPerpectiveFoldersSelectedItem reads the model's current perspective and
 * picks which toolbar folder shows as selected. The constant name properties feed the base class,
 * and ModelStorageEnabled is fixed to false.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using AlneDex.CommonBusiness.Mvc;
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	using AlneDex.Mvc.Community.Controllers;
	using AlneDex.Mvc.Community.Tsaproxy.Models;
	using AlneDex.Mvc.Community.Models;
	using System.ServiceModel;
	using AlneDex.Services.Community.Contracts.Tsaproxy;
	
	public abstract partial class TSAProviderManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementBulkActionModel>
	{
		/// <summary>
		/// Form element for the screen; it is declared outside the CONTROLS region, but like the
		/// other protected elements subclasses can reach it directly.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		#region ENUMS
		/// <summary>
		/// The constants below back the AreaName, ControllerName and ViewName overrides, so
		/// changing one changes what those properties report.
		/// </summary>
		private const string AREA_NAME = "Tsaproxy";
		/// <summary>
		/// The controller and view share one name, so ControllerName and ViewName return equal
		/// strings.
		/// </summary>
		private const string CONTROLLER_NAME = "TSAProviderManagementBulkAction";
		private const string VIEW_NAME = "TSAProviderManagementBulkAction";

		#endregion
		#region CONTROLS
		/// <summary>
		/// Root table of the page layout; each of the fields that follow names its place under this
		/// table, row by row and cell by cell.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
		/// <summary>
		/// Top row of the main table, holding the upper perspective toolbar.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		/// <summary>
		/// Toolbar whose items are keyed by PerpectiveFoldersEnum; GetPerpectiveFoldersSelectedItem
		/// returns one of these keys, or null for none.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
		/// <summary>
		/// Five perspective buttons follow (Activate, Deactivate, Delete, Print, SetDefault), and
		/// each has a matching case in GetPerpectiveFoldersSelectedItem.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopPrint;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopSetDefault;
		/// <summary>
		/// The close-popup button has no perspective case in GetPerpectiveFoldersSelectedItem, so
		/// it is never the selected folder.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
		/// <summary>
		/// Back link on the top toolbar; like the close-popup button, no perspective maps to it.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
		/// <summary>
		/// Middle row of the main table, carrying the nested form table with search, titles and the
		/// result grid.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
		/// <summary>
		/// Nested table inside the middle cell; its rows, in field order, are page title, search
		/// widget, separator, titles, friendly search text, grid and a second separator.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		/// <summary>
		/// Row that holds only the page title span.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
		/// <summary>
		/// Row hosting the search widget and the input controls declared after it.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
		/// <summary>
		/// Search widget; the text boxes, select, buttons and links declared next carry no layout
		/// path in their names.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		/// <summary>
		/// Two free-text inputs follow, one for the quick search and one for the advanced search.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;
		/// <summary>
		/// Advanced-search filter inputs for provider name and server URL, matching the
		/// ProviderName and ServerURL action parameters below.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtProviderName;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtServerURL;
		/// <summary>
		/// Drop-down for the time stamp mode, matching the TimeStampModesDataContract action
		/// parameters.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selTimeStampMode;
		/// <summary>
		/// Go and Search buttons that go with the search widget.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoButton;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;
		/// <summary>
		/// Links that collapse the advanced fields and open the advanced search.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;
		/// <summary>
		/// First separator row between the search widget and the title row.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
		/// <summary>
		/// Title row; its spans cover the advanced and quick search titles, the filtering note and
		/// the grid title with its closing span.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
		/// <summary>
		/// Span for the filtering note shown between the search titles and the grid title.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
		/// <summary>
		/// Row that shows the current search as friendly text, laid out in its own one-row table.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
		/// <summary>
		/// Inner table whose single row splits into a text cell and a buttons cell.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
		/// <summary>
		/// Ellipsis span for the search result text, unlike the plain spans used elsewhere on the
		/// page.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		/// <summary>
		/// Reset and save links for the current search; the save action has its own SaveSearchAjax
		/// parameter set below.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
		/// <summary>
		/// Grid row holding the paging-style link and the result grid.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
		/// <summary>
		/// There are two paging-style links, one directly in the grid cell and one named under the
		/// grid itself.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
		/// <summary>
		/// Result grid for the TSA providers found by the search; the GoToPage and
		/// ChangePagingStyle parameter sets below track its paging.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
		/// <summary>
		/// Second separator row closing the form table.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
		/// <summary>
		/// Bottom row of the main table, with a toolbar that repeats the top one.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
		/// <summary>
		/// Bottom toolbar, keyed by the same PerpectiveFoldersEnum as the top toolbar, with the
		/// same seven buttons and link.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopPrint;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopSetDefault;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
		/// <summary>
		/// Turns the model's current perspective into the toolbar folder to select by comparing it
		/// in turn with Activate, Deactivate, Delete, Print and SetDefault. For example, a Delete
		/// perspective returns PerpectiveFoldersEnum.TopDelete. Any other perspective value falls
		/// through to null, meaning no folder is selected. The method is virtual, so a subclass can
		/// override the mapping.
		/// </summary>
		protected virtual System.Nullable<PerpectiveFoldersEnum> GetPerpectiveFoldersSelectedItem()
		{
			// Reads this.Model, so the model must be set before this method runs; each test
			// returns at once, so only the first match matters.
			if ((this.Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.Activate))
			{
				return PerpectiveFoldersEnum.TopActivate;
			}
			if ((this.Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.Deactivate))
			{
				return PerpectiveFoldersEnum.TopDeactivate;
			}
			if ((this.Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.Delete))
			{
				return PerpectiveFoldersEnum.TopDelete;
			}
			if ((this.Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.Print))
			{
				return PerpectiveFoldersEnum.TopPrint;
			}
			if ((this.Model.CurrentPerspective == TSAProviderManagementBulkActionPerspectiveEnum.SetDefault))
			{
				return PerpectiveFoldersEnum.TopSetDefault;
			}
			// No perspective matched, so return an empty nullable to leave every toolbar folder
			// unselected.
			return default(System.Nullable<PerpectiveFoldersEnum>);
		}
		#endregion
		#region ACTION PARAMS
		/// <summary>
		/// The private fields below come in one set per action: Activate, Deactivate, Delete,
		/// Print, SetDefault, ChangePagingStyle, ResultListGoToPage, SaveSearchAjax,
		/// QuickSearchAjax and AdvancedSearchAjax. Most sets carry the same eleven values: search
		/// words, page number, start and end index, paging style, advanced-params flag, order,
		/// search-executed flag, provider name, server URL and time stamp mode. Value types are
		/// nullable so a missing parameter stays distinct from zero or false.
		/// </summary>
		private string _activateAllWords2Search;
		/// <summary>
		/// Page numbers are int while the start and end indices are long, so row indices can pass
		/// the int range even though page numbers cannot.
		/// </summary>
		private System.Nullable<int> _activatePageNumber;
		private System.Nullable<long> _activateStartIdx;
		private System.Nullable<long> _activateEndIdx;
		private System.Nullable<int> _activateCurrentPagingStyle;
		private System.Nullable<bool> _activateDisplayAdvancedParams;
		/// <summary>
		/// Sort order for the indexed search, held as a nullable data contract value; null means no
		/// order was supplied.
		/// </summary>
		private System.Nullable<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract> _activateOrderParam;
		private System.Nullable<bool> _activateSearchExecuted;
		private string _activateProviderName;
		private string _activateServerURL;
		/// <summary>
		/// Time stamp mode filter; null leaves the mode unset.
		/// </summary>
		private System.Nullable<AlneDex.Services.Community.Contracts.Tsaproxy.TimeStampModesDataContract> _activateTimeStampMode;
		private string _deactivateAllWords2Search;
		private System.Nullable<int> _deactivatePageNumber;
		private System.Nullable<long> _deactivateStartIdx;
		private System.Nullable<long> _deactivateEndIdx;
		private System.Nullable<int> _deactivateCurrentPagingStyle;
		private System.Nullable<bool> _deactivateDisplayAdvancedParams;
		private System.Nullable<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract> _deactivateOrderParam;
		private System.Nullable<bool> _deactivateSearchExecuted;
		private string _deactivateProviderName;
		private string _deactivateServerURL;
		private System.Nullable<AlneDex.Services.Community.Contracts.Tsaproxy.TimeStampModesDataContract> _deactivateTimeStampMode;
		private string _deleteAllWords2Search;
		private System.Nullable<int> _deletePageNumber;
		private System.Nullable<long> _deleteStartIdx;
		private System.Nullable<long> _deleteEndIdx;
		private System.Nullable<int> _deleteCurrentPagingStyle;
		private System.Nullable<bool> _deleteDisplayAdvancedParams;
		private System.Nullable<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract> _deleteOrderParam;
		private System.Nullable<bool> _deleteSearchExecuted;
		private string _deleteProviderName;
		private string _deleteServerURL;
		private System.Nullable<AlneDex.Services.Community.Contracts.Tsaproxy.TimeStampModesDataContract> _deleteTimeStampMode;
		private string _printAllWords2Search;
		private System.Nullable<int> _printPageNumber;
		private System.Nullable<long> _printStartIdx;
		private System.Nullable<long> _printEndIdx;
		private System.Nullable<int> _printCurrentPagingStyle;
		private System.Nullable<bool> _printDisplayAdvancedParams;
		private System.Nullable<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract> _printOrderParam;
		private System.Nullable<bool> _printSearchExecuted;
		private string _printProviderName;
		private string _printServerURL;
		private System.Nullable<AlneDex.Services.Community.Contracts.Tsaproxy.TimeStampModesDataContract> _printTimeStampMode;
		private string _setDefaultAllWords2Search;
		private System.Nullable<int> _setDefaultPageNumber;
		private System.Nullable<long> _setDefaultStartIdx;
		private System.Nullable<long> _setDefaultEndIdx;
		private System.Nullable<int> _setDefaultCurrentPagingStyle;
		private System.Nullable<bool> _setDefaultDisplayAdvancedParams;
		private System.Nullable<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract> _setDefaultOrderParam;
		private System.Nullable<bool> _setDefaultSearchExecuted;
		private string _setDefaultProviderName;
		private string _setDefaultServerURL;
		private System.Nullable<AlneDex.Services.Community.Contracts.Tsaproxy.TimeStampModesDataContract> _setDefaultTimeStampMode;
		/// <summary>
		/// Paging-style change carries the full search state, so the same search can be rebuilt
		/// with the new paging.
		/// </summary>
		private string _changePagingStyleAllWords2Search;
		private System.Nullable<int> _changePagingStylePageNumber;
		private System.Nullable<long> _changePagingStyleStartIdx;
		private System.Nullable<long> _changePagingStyleEndIdx;
		private System.Nullable<int> _changePagingStyleCurrentPagingStyle;
		private System.Nullable<bool> _changePagingStyleDisplayAdvancedParams;
		private System.Nullable<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract> _changePagingStyleOrderParam;
		private System.Nullable<bool> _changePagingStyleSearchExecuted;
		private string _changePagingStyleProviderName;
		private string _changePagingStyleServerURL;
		private System.Nullable<AlneDex.Services.Community.Contracts.Tsaproxy.TimeStampModesDataContract> _changePagingStyleTimeStampMode;
		/// <summary>
		/// Go-to-page parameters; the page number and the start and end indices together fix which
		/// slice of the result list is shown.
		/// </summary>
		private string _resultListGoToPageAllWords2Search;
		private System.Nullable<int> _resultListGoToPagePageNumber;
		private System.Nullable<long> _resultListGoToPageStartIdx;
		private System.Nullable<long> _resultListGoToPageEndIdx;
		private System.Nullable<int> _resultListGoToPageCurrentPagingStyle;
		private System.Nullable<bool> _resultListGoToPageDisplayAdvancedParams;
		private System.Nullable<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract> _resultListGoToPageOrderParam;
		private System.Nullable<bool> _resultListGoToPageSearchExecuted;
		private string _resultListGoToPageProviderName;
		private string _resultListGoToPageServerURL;
		private System.Nullable<AlneDex.Services.Community.Contracts.Tsaproxy.TimeStampModesDataContract> _resultListGoToPageTimeStampMode;
		/// <summary>
		/// SaveSearchAjax is the only set with an extra popup model key next to the usual search
		/// state.
		/// </summary>
		private string _saveSearchAjaxPopupModelKey;
		private string _saveSearchAjaxAllWords2Search;
		private System.Nullable<int> _saveSearchAjaxPageNumber;
		private System.Nullable<long> _saveSearchAjaxStartIdx;
		private System.Nullable<long> _saveSearchAjaxEndIdx;
		private System.Nullable<int> _saveSearchAjaxCurrentPagingStyle;
		private System.Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;
		private System.Nullable<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract> _saveSearchAjaxOrderParam;
		private System.Nullable<bool> _saveSearchAjaxSearchExecuted;
		private string _saveSearchAjaxProviderName;
		private string _saveSearchAjaxServerURL;
		private System.Nullable<AlneDex.Services.Community.Contracts.Tsaproxy.TimeStampModesDataContract> _saveSearchAjaxTimeStampMode;
		/// <summary>
		/// QuickSearchAjax keeps only the search words and the advanced-params flag, with no
		/// paging, order or filter fields.
		/// </summary>
		private string _quickSearchAjaxAllWords2Search;
		private System.Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;
		/// <summary>
		/// AdvancedSearchAjax carries the full set, including the provider name, server URL and
		/// time stamp mode filters.
		/// </summary>
		private string _advancedSearchAjaxAllWords2Search;
		private System.Nullable<int> _advancedSearchAjaxPageNumber;
		private System.Nullable<long> _advancedSearchAjaxStartIdx;
		private System.Nullable<long> _advancedSearchAjaxEndIdx;
		private System.Nullable<int> _advancedSearchAjaxCurrentPagingStyle;
		private System.Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;
		private System.Nullable<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract> _advancedSearchAjaxOrderParam;
		private System.Nullable<bool> _advancedSearchAjaxSearchExecuted;
		private string _advancedSearchAjaxProviderName;
		private string _advancedSearchAjaxServerURL;
		private System.Nullable<AlneDex.Services.Community.Contracts.Tsaproxy.TimeStampModesDataContract> _advancedSearchAjaxTimeStampMode;
		#endregion
		/// <summary>
		/// Release name, returned as a literal and not taken from any constant.
		/// </summary>
		public override string ReleaseName
		{
			get
			{
				return "Community";
			}
		}
		/// <summary>
		/// Returns the area constant, so the area is fixed per class.
		/// </summary>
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
		/// Hard-coded as release, area and controller joined by dots; it is a literal and not built
		/// from the constants above, so renaming AREA_NAME or CONTROLLER_NAME leaves this value
		/// unchanged.
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				return "Community.Tsaproxy.TSAProviderManagementBulkAction";
			}
		}
		/// <summary>
		/// List of screen codes; it starts as null, and nothing in this class fills it.
		/// </summary>
		private System.Collections.Generic.List<string> availableScreenCodes;
		/// <summary>
		/// Nullable perspective; null until set. It is separate from Model.CurrentPerspective,
		/// which is what GetPerpectiveFoldersSelectedItem reads.
		/// </summary>
		private System.Nullable<TSAProviderManagementBulkActionPerspectiveEnum> _currentPerspective;
		/// <summary>
		/// Nullable init action; null means no init action has been chosen.
		/// </summary>
		private System.Nullable<TSAProviderManagementBulkActionInitActionEnum> _currentInitAction;
		/// <summary>
		/// Always false for this screen; no member here switches it by perspective or request.
		/// </summary>
		public override bool ModelStorageEnabled
		{
			get
			{
				return false;
			}
		}
	}
}
