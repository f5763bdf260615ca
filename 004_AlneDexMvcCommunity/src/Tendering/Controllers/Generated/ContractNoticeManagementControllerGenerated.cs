/*
 * An abstract partial MVC controller base for the tendering contract-notice management screen,
 * built on CommunityManagementControllerBase typed to ContractNoticeManagementModel. It fixes the
 * area, controller and view names, and from them the screen code. It declares protected references
 * to every element of the page layout, from the outer form and table down to the search fields,
 * the result grids and the bottom link boxes, so that derived classes and other parts of the
 * partial class can reach them. It also keeps one group of private fields per action for that
 * action's inputs, plus the current and requested perspective.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Definitions;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Mvc.Community.Tendering;  using System.Collections; using System.Text.RegularExpressions; 

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// This class handles all responsabilities for ContractNoticeManagement view
	/// </summary>
	public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementModel>
	{
		#region Private consts
		/// <summary>
		/// Used both as the AreaName value and as the middle segment of ScreenCode, so changing it
		/// changes both.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "ContractNoticeManagement";
		/// <summary>
		/// Holds the same text as CONTROLLER_NAME but is a separate constant, so the view can be
		/// renamed without touching the controller name.
		/// </summary>
		private const string VIEW_NAME = "ContractNoticeManagement";
		#endregion

		#region Private fields
		/// <summary>
		/// Starts as null, meaning no perspective has been settled yet. It is kept apart from
		/// _givenPerspective, which holds the perspective the request asked for rather than the one
		/// in effect.
		/// </summary>
		private ContractNoticeManagementPerspectiveEnum? _currentPerspective = null;
		#endregion

		#region Protected fields
		/// <summary>
		/// From here on, the names of the layout fields extend the name of their parent element,
		/// for example _tblMainTable, then _tblMainTableTrRowTop, then
		/// _tblMainTableTrRowTopTdCell1, so a field's place in the table tree can be read from its
		/// name.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblMainTable;
		protected MVCViewTableRow _tblMainTableTrRowTop;
		protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		/// <summary>
		/// The toolbar is typed to PerpectiveFoldersEnum, the same enum that
		/// GetPerpectiveFoldersSelectedItem returns, so the selected item and the toolbar's items
		/// share one set of values.
		/// </summary>
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
		/// <summary>
		/// The close-popup button and the back link sit inside the toolbar, as their names extend
		/// the toolbar field's name.
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
		protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
		protected MVCViewTableRow _tblMainTableTrRowMiddle;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
		/// <summary>
		/// The search widget is the deepest element of the middle row's form table. The input
		/// fields that follow it use short names that do not repeat the table path.
		/// </summary>
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		/// <summary>
		/// Quick search and advanced search each get their own all-words text box, so the two can
		/// hold different text at the same time.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2Search;
		protected MVCViewTextBox _txtAllWords2SearchAdvanced;
		protected MVCViewTextBox _txtReference;
		protected MVCViewTextBox _txtDescription;
		/// <summary>
		/// The main category is built from several elements: the lookup, a hidden value, the
		/// visible text, a button and a span. They correspond to the separate MainCategory and
		/// MainCategoryText values kept in the action parameter groups.
		/// </summary>
		protected MVCViewLookup _lkpMainCategory;
		protected MVCViewHidden _hdnMainCategoryHidden;
		protected MVCViewTextBox _txtMainCategoryText;
		protected MVCViewButton _btnMainCategoryButton;
		/// <summary>
		/// This field's name has no leading underscore, unlike the others, so any code that reaches
		/// it must use the name exactly as written.
		/// </summary>
		protected MVCViewSpan spnMainCategorySpanFriendlyId;
		protected MVCViewHidden _hdnCategorizationSystemCode;
		protected MVCViewTextBox _txtRegion;
		protected MVCViewTextBox _txtRegulation;
		protected MVCViewSelect _selRequestStatus;
		/// <summary>
		/// Each date criterion has a From box and a To box, giving an inclusive-looking range per
		/// date. Here that means publish date, tenders deadline and open date.
		/// </summary>
		protected MVCViewDateTimeBox _dtmbPublishDateFrom;
		protected MVCViewDateTimeBox _dtmbPublishDateTo;
		protected MVCViewDateTimeBox _dtmbTendersDeadlineFrom;
		protected MVCViewDateTimeBox _dtmbTendersDeadlineTo;
		protected MVCViewDateTimeBox _dtmbOpenDateFrom;
		protected MVCViewDateTimeBox _dtmbOpenDateTo;
		protected MVCViewButton _btnGoButton;
		protected MVCViewButton _btnSearchButton;
		protected MVCViewLink _lnkCollapseFields;
		protected MVCViewLink _lnkAdvancedSearch;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell;
		/// <summary>
		/// The VAT tags div and the procedure type select appear between the search widget rows and
		/// the result grid rows in this list.
		/// </summary>
		protected MVCViewDiv _divVatsTagDiv;
		protected MVCViewSelect _selProcedureType;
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
		/// The friendly search text is shown in an ellipsis span, so long summaries of the criteria
		/// can be cut short on screen. It shares a row with the reset-search and save-search links.
		/// </summary>
		protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
		/// <summary>
		/// Two result grids are declared: a fixed MVCViewGrid for the normal search and an
		/// MVCViewDynamicGrid for custom query results. Each has its own change-paging-style link.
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
		/// <summary>
		/// The bottom row holds three link boxes (options, folders, tools), laid out with separator
		/// cells between them.
		/// </summary>
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
		/// <summary>
		/// The all-perspectives link is declared right after the folders box and is grouped with
		/// it.
		/// </summary>
		protected MVCViewLink _lnkAllPerspectiveBoxLink;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
		
		#endregion

		#region Action parameters
		/// <summary>
		/// The perspective passed in with the request, kept apart from _currentPerspective. Null
		/// means no perspective was given.
		/// </summary>
		private ContractNoticeManagementPerspectiveEnum? _givenPerspective;

		/// <summary>
		/// The index action's inputs start here. Nearly every value is nullable, so "not supplied"
		/// can be told apart from false, zero or an empty range.
		/// </summary>
		private string _indexExternalId;
		private string _indexLogicalId;
		private bool? _indexFromMarketplace;
		private string _indexAuthorityVat;
		private string _indexAllWords2Search;
		/// <summary>
		/// The page number is an int, while the start and end indexes that follow are long.
		/// </summary>
		private int? _indexPageNumber;
		private long? _indexStartIdx;
		private long? _indexEndIdx;
		private int? _indexCurrentPagingStyle;
		private bool? _indexDisplayAdvancedParams;
		/// <summary>
		/// Ordering and request status use the service data-contract enum types directly, rather
		/// than strings or plain ints.
		/// </summary>
		private ContractNoticePublicSearchOrderParamDataContract? _indexOrderParam;
		private bool? _indexSearchExecuted;
		private string _indexReference;
		private string _indexDescription;
		private string _indexMainCategory;
		private string _indexMainCategoryText;
		private string _indexCategorizationSystemCode;
		private string _indexRegion;
		private string _indexRegulation;
		private ContractNoticeStateDataContract? _indexRequestStatus;
		/// <summary>
		/// The three date ranges are held as nullable DateTime. Either end of a range can be
		/// missing on its own.
		/// </summary>
		private DateTime? _indexPublishDateFrom;
		private DateTime? _indexPublishDateTo;
		private DateTime? _indexTendersDeadlineFrom;
		private DateTime? _indexTendersDeadlineTo;
		private DateTime? _indexOpenDateFrom;
		private DateTime? _indexOpenDateTo;

		/// <summary>
		/// The change-paging-style action keeps the full set of search criteria, with the same
		/// names and types as the index group, so the current search can be carried across a
		/// paging-style change.
		/// </summary>
		private string _changePagingStyleExternalId;
		private string _changePagingStyleLogicalId;
		private bool? _changePagingStyleFromMarketplace;
		private string _changePagingStyleAuthorityVat;
		private string _changePagingStyleAllWords2Search;
		private int? _changePagingStylePageNumber;
		private long? _changePagingStyleStartIdx;
		private long? _changePagingStyleEndIdx;
		private int? _changePagingStyleCurrentPagingStyle;
		private bool? _changePagingStyleDisplayAdvancedParams;
		private ContractNoticePublicSearchOrderParamDataContract? _changePagingStyleOrderParam;
		private bool? _changePagingStyleSearchExecuted;
		private string _changePagingStyleReference;
		private string _changePagingStyleDescription;
		private string _changePagingStyleMainCategory;
		private string _changePagingStyleMainCategoryText;
		private string _changePagingStyleCategorizationSystemCode;
		private string _changePagingStyleRegion;
		private string _changePagingStyleRegulation;
		private ContractNoticeStateDataContract? _changePagingStyleRequestStatus;
		private DateTime? _changePagingStylePublishDateFrom;
		private DateTime? _changePagingStylePublishDateTo;
		private DateTime? _changePagingStyleTendersDeadlineFrom;
		private DateTime? _changePagingStyleTendersDeadlineTo;
		private DateTime? _changePagingStyleOpenDateFrom;
		private DateTime? _changePagingStyleOpenDateTo;

		/// <summary>
		/// Going to a page of the result list also carries the full set of criteria, in the same
		/// shape as the index group.
		/// </summary>
		private string _resultListGoToPageExternalId;
		private string _resultListGoToPageLogicalId;
		private bool? _resultListGoToPageFromMarketplace;
		private string _resultListGoToPageAuthorityVat;
		private string _resultListGoToPageAllWords2Search;
		private int? _resultListGoToPagePageNumber;
		private long? _resultListGoToPageStartIdx;
		private long? _resultListGoToPageEndIdx;
		private int? _resultListGoToPageCurrentPagingStyle;
		private bool? _resultListGoToPageDisplayAdvancedParams;
		private ContractNoticePublicSearchOrderParamDataContract? _resultListGoToPageOrderParam;
		private bool? _resultListGoToPageSearchExecuted;
		private string _resultListGoToPageReference;
		private string _resultListGoToPageDescription;
		private string _resultListGoToPageMainCategory;
		private string _resultListGoToPageMainCategoryText;
		private string _resultListGoToPageCategorizationSystemCode;
		private string _resultListGoToPageRegion;
		private string _resultListGoToPageRegulation;
		private ContractNoticeStateDataContract? _resultListGoToPageRequestStatus;
		private DateTime? _resultListGoToPagePublishDateFrom;
		private DateTime? _resultListGoToPagePublishDateTo;
		private DateTime? _resultListGoToPageTendersDeadlineFrom;
		private DateTime? _resultListGoToPageTendersDeadlineTo;
		private DateTime? _resultListGoToPageOpenDateFrom;
		private DateTime? _resultListGoToPageOpenDateTo;

		/// <summary>
		/// Resetting the search keeps only the four identifying values (external id, logical id,
		/// marketplace flag, authority VAT) and none of the criteria.
		/// </summary>
		private string _resetSearchAjaxExternalId;
		private string _resetSearchAjaxLogicalId;
		private bool? _resetSearchAjaxFromMarketplace;
		private string _resetSearchAjaxAuthorityVat;

		/// <summary>
		/// Saving a search adds a popup model key in front of the identifying values and the full
		/// set of criteria.
		/// </summary>
		private string _saveSearchAjaxPopupModelKey;
		private string _saveSearchAjaxExternalId;
		private string _saveSearchAjaxLogicalId;
		private bool? _saveSearchAjaxFromMarketplace;
		private string _saveSearchAjaxAuthorityVat;
		private string _saveSearchAjaxAllWords2Search;
		private int? _saveSearchAjaxPageNumber;
		private long? _saveSearchAjaxStartIdx;
		private long? _saveSearchAjaxEndIdx;
		private int? _saveSearchAjaxCurrentPagingStyle;
		private bool? _saveSearchAjaxDisplayAdvancedParams;
		private ContractNoticePublicSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
		private bool? _saveSearchAjaxSearchExecuted;
		private string _saveSearchAjaxReference;
		private string _saveSearchAjaxDescription;
		private string _saveSearchAjaxMainCategory;
		private string _saveSearchAjaxMainCategoryText;
		private string _saveSearchAjaxCategorizationSystemCode;
		private string _saveSearchAjaxRegion;
		private string _saveSearchAjaxRegulation;
		private ContractNoticeStateDataContract? _saveSearchAjaxRequestStatus;
		private DateTime? _saveSearchAjaxPublishDateFrom;
		private DateTime? _saveSearchAjaxPublishDateTo;
		private DateTime? _saveSearchAjaxTendersDeadlineFrom;
		private DateTime? _saveSearchAjaxTendersDeadlineTo;
		private DateTime? _saveSearchAjaxOpenDateFrom;
		private DateTime? _saveSearchAjaxOpenDateTo;

		/// <summary>
		/// Quick search keeps only the identifying values, the all-words text and the
		/// advanced-parameters flag. It has no paging, ordering or date criteria.
		/// </summary>
		private string _quickSearchAjaxExternalId;
		private string _quickSearchAjaxLogicalId;
		private bool? _quickSearchAjaxFromMarketplace;
		private string _quickSearchAjaxAuthorityVat;
		private string _quickSearchAjaxAllWords2Search;
		private bool? _quickSearchAjaxDisplayAdvancedParams;

		private string _advancedSearchAjaxExternalId;
		private string _advancedSearchAjaxLogicalId;
		private bool? _advancedSearchAjaxFromMarketplace;
		private string _advancedSearchAjaxAuthorityVat;
		private string _advancedSearchAjaxAllWords2Search;
		private int? _advancedSearchAjaxPageNumber;
		private long? _advancedSearchAjaxStartIdx;
		private long? _advancedSearchAjaxEndIdx;
		private int? _advancedSearchAjaxCurrentPagingStyle;
		private bool? _advancedSearchAjaxDisplayAdvancedParams;
		private ContractNoticePublicSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
		private bool? _advancedSearchAjaxSearchExecuted;
		private string _advancedSearchAjaxReference;
		private string _advancedSearchAjaxDescription;
		private string _advancedSearchAjaxMainCategory;
		private string _advancedSearchAjaxMainCategoryText;
		private string _advancedSearchAjaxCategorizationSystemCode;
		private string _advancedSearchAjaxRegion;
		private string _advancedSearchAjaxRegulation;
		private ContractNoticeStateDataContract? _advancedSearchAjaxRequestStatus;
		private DateTime? _advancedSearchAjaxPublishDateFrom;
		private DateTime? _advancedSearchAjaxPublishDateTo;
		private DateTime? _advancedSearchAjaxTendersDeadlineFrom;
		private DateTime? _advancedSearchAjaxTendersDeadlineTo;
		private DateTime? _advancedSearchAjaxOpenDateFrom;
		private DateTime? _advancedSearchAjaxOpenDateTo;

		/// <summary>
		/// The folder action and the delete-folder action take the same six values: the four
		/// identifying values plus a folder name and a folder code.
		/// </summary>
		private string _folderExternalId;
		private string _folderLogicalId;
		private bool? _folderFromMarketplace;
		private string _folderAuthorityVat;
		private string _folderFolderName;
		private string _folderFolderCode;

		private string _deleteFolderExternalId;
		private string _deleteFolderLogicalId;
		private bool? _deleteFolderFromMarketplace;
		private string _deleteFolderAuthorityVat;
		private string _deleteFolderFolderName;
		private string _deleteFolderFolderCode;

		/// <summary>
		/// Deleting company data takes a single value, the selected VAT number.
		/// </summary>
		private string _deleteCompanyDataVATNumberSelected;

		/// <summary>
		/// The procedure type change takes only a name.
		/// </summary>
		private string _procedureTypeChangeName;

		/// <summary>
		/// This second advanced-search group adds company data and procedure data strings, and
		/// stores several values in different types from the other groups.
		/// </summary>
		private string _advancedSearchAjax2ExternalId;
		private string _advancedSearchAjax2LogicalId;
		private bool? _advancedSearchAjax2FromMarketplace;
		private string _advancedSearchAjax2AuthorityVat;
		private string _advancedSearchAjax2CompanyData;
		private string _advancedSearchAjax2ProcedureData;
		private int? _advancedSearchAjax2PageNumber;
		/// <summary>
		/// Here the start and end indexes are int instead of long, and the order parameter and
		/// request status that follow are int instead of the data-contract enums.
		/// </summary>
		private int? _advancedSearchAjax2StartIdx;
		private int? _advancedSearchAjax2EndIdx;
		private int? _advancedSearchAjax2CurrentPagingStyle;
		private bool? _advancedSearchAjax2DisplayAdvancedParams;
		private int? _advancedSearchAjax2OrderParam;
		private bool? _advancedSearchAjax2SearchExecuted;
		private string _advancedSearchAjax2Reference;
		private string _advancedSearchAjax2Description;
		private string _advancedSearchAjax2MainCategory;
		private string _advancedSearchAjax2MainCategoryText;
		private string _advancedSearchAjax2CategorizationSystemCode;
		private string _advancedSearchAjax2Region;
		private string _advancedSearchAjax2Regulation;
		private int? _advancedSearchAjax2RequestStatus;
		/// <summary>
		/// The date bounds in this group are strings, not DateTime, so any code that compares or
		/// filters on them must parse them first.
		/// </summary>
		private string _advancedSearchAjax2PublishDateFrom;
		private string _advancedSearchAjax2PublishDateTo;
		private string _advancedSearchAjax2TendersDeadlineFrom;
		private string _advancedSearchAjax2TendersDeadlineTo;
		private string _advancedSearchAjax2OpenDateFrom;
		private string _advancedSearchAjax2OpenDateTo;

		/// <summary>
		/// Not initialised here, so it is null until some code assigns it.
		/// </summary>
		private List<string> availableScreenCodes;
		#endregion

		/// <summary>
		/// Returns null here, so no perspective-folder toolbar item counts as selected unless a
		/// derived class overrides this method.
		/// </summary>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
		{
			return null;
		}

		#region Controller contract Properties
		/// <summary>
		/// The literal "Community" is repeated inside ScreenCode rather than read from this
		/// property, so overriding ReleaseName in a derived class does not change ScreenCode.
		/// </summary>
		public override string ReleaseName { get { return "Community"; } }
		public override string AreaName { get { return AREA_NAME; } }
		public override string ControllerName { get { return CONTROLLER_NAME; } }
		public override string ViewName { get { return VIEW_NAME; } }
		/// <summary>
		/// Joins three parts with dots. With the constants above, the result is
		/// "Community.Tendering.ContractNoticeManagement".
		/// </summary>
		public override string ScreenCode { get { return string.Format("{0}.{1}.{2}", "Community", AREA_NAME, VIEW_NAME); } }
		#endregion
	}
}
