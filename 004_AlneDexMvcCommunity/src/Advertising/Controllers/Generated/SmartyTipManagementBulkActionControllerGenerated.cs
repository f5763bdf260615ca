/*
 * Base controller for a screen that applies activate, deactivate or delete to a filtered, paged
 * list of tip records held in a SmartyTipManagementBulkActionModel. Fixed strings identify its
 * release, area, controller, view, screen code and master page to the base class. Protected fields
 * hold the view element tree: a form and a main table with a toolbar row on top, a middle row with
 * title, search summary and result grid, and a matching toolbar row at the bottom. The current
 * perspective picks which toolbar item is selected, and GetAllMvcViewArguments packs the current
 * search, paging and filter state into named arguments for view elements.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Json;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Utils;
using AlneDex.Services.Community.Contracts.Advertising;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
	public abstract partial class SmartyTipManagementBulkActionControllerGenerated : CommunityManagementControllerBase<SmartyTipManagementBulkActionModel> {
		/// <summary>
		/// AREA_NAME, CONTROLLER_NAME and VIEW_NAME are returned as they are by the AreaName,
		/// ControllerName and ViewName overrides, and the controller and view share one string.
		/// </summary>
		private const string AREA_NAME = "Advertising";
		private const string CONTROLLER_NAME = "SmartyTipManagementBulkAction";
		private const string VIEW_NAME = "SmartyTipManagementBulkAction";
		

		/// <summary>
		/// Each field name spells the element's path through the layout, so a long name such as the
		/// grid field's traces the form table, middle row, cell and grid row down to the element
		/// itself.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblMainTable;
		protected MVCViewTableRow _tblMainTableTrRowTop;
		protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		/// <summary>
		/// The top toolbar is keyed by PerpectiveFoldersEnum, which lets
		/// GetPerpectiveFoldersSelectedItem's result mark one of its Activate, Deactivate or Delete
		/// buttons as current.
		/// </summary>
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
		protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
		protected MVCViewTableRow _tblMainTableTrRowMiddle;
		/// <summary>
		/// Cells in the middle row come from a nested form table whose rows (separators, title,
		/// search summary, grid) are named in these fields but have no fields of their own.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
		protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
		protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
		protected MVCViewTableRow _tblMainTableTrRowBottom;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
		/// <summary>
		/// The bottom toolbar repeats the top toolbar's five controls with the same enum key, so a
		/// change to one toolbar's buttons is usually needed in the other as well.
		/// </summary>
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
		protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
		/// <summary>
		/// Compares the model's perspective against three values in turn, and at most one can
		/// match. For example, a Deactivate perspective returns TopDeactivate. Any other
		/// perspective falls through to null, so no toolbar item is marked. Subclasses can override
		/// this to change the mapping.
		/// </summary>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem() {
			if (Model.CurrentPerspective == SmartyTipManagementBulkActionPerspectiveEnum.Activate) {
				return PerpectiveFoldersEnum.TopActivate;
			}
			
			if (Model.CurrentPerspective == SmartyTipManagementBulkActionPerspectiveEnum.Deactivate) {
				return PerpectiveFoldersEnum.TopDeactivate;
			}
			
			if (Model.CurrentPerspective == SmartyTipManagementBulkActionPerspectiveEnum.Delete) {
				return PerpectiveFoldersEnum.TopDelete;
			}
			
			return null;
		}
		
		#region Activate Action Vars


		#endregion

		#region Deactivate Action Vars

		/// <summary>
		/// One nullable field per search argument, mirroring the names built in
		/// GetAllMvcViewArguments. Because they are nullable, a value that was never supplied stays
		/// distinct from zero, false or an empty string.
		/// </summary>
		private string _deactivateAllWords2Search;
		private int? _deactivatePageNumber;
		private long? _deactivateStartIdx;
		private long? _deactivateEndIdx;
		private int? _deactivateCurrentPagingStyle;
		private bool? _deactivateDisplayAdvancedParams;
		private SmartyTipIndexedSearchOrderParamDataContract? _deactivateOrderParam;
		private bool? _deactivateSearchExecuted;
		private string _deactivateTitle;
		private string _deactivateTipDescription;
		private string _deactivateLanguageCode;
		private BaseStateDataContract? _deactivateState;

		#endregion

		#region Delete Action Vars

		/// <summary>
		/// Same set of search and paging fields as the deactivate group, held separately so each
		/// action keeps its own copy.
		/// </summary>
		private string _deleteAllWords2Search;
		private int? _deletePageNumber;
		private long? _deleteStartIdx;
		private long? _deleteEndIdx;
		private int? _deleteCurrentPagingStyle;
		private bool? _deleteDisplayAdvancedParams;
		private SmartyTipIndexedSearchOrderParamDataContract? _deleteOrderParam;
		private bool? _deleteSearchExecuted;
		private string _deleteTitle;
		private string _deleteTipDescription;
		private string _deleteLanguageCode;
		private BaseStateDataContract? _deleteState;

		#endregion

		#region ChangePagingStyle Action Vars

		/// <summary>
		/// Changing the paging style carries the full search state, so the grid can be rebuilt with
		/// the same filters and order.
		/// </summary>
		private string _changePagingStyleAllWords2Search;
		private int? _changePagingStylePageNumber;
		private long? _changePagingStyleStartIdx;
		private long? _changePagingStyleEndIdx;
		private int? _changePagingStyleCurrentPagingStyle;
		private bool? _changePagingStyleDisplayAdvancedParams;
		private SmartyTipIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
		private bool? _changePagingStyleSearchExecuted;
		private string _changePagingStyleTitle;
		private string _changePagingStyleTipDescription;
		private string _changePagingStyleLanguageCode;
		private BaseStateDataContract? _changePagingStyleState;

		#endregion

		#region ResultListGoToPage Action Vars

		/// <summary>
		/// Going to another page of the result list keeps the same search state, and only the page
		/// and index values are expected to differ.
		/// </summary>
		private string _resultListGoToPageAllWords2Search;
		private int? _resultListGoToPagePageNumber;
		private long? _resultListGoToPageStartIdx;
		private long? _resultListGoToPageEndIdx;
		private int? _resultListGoToPageCurrentPagingStyle;
		private bool? _resultListGoToPageDisplayAdvancedParams;
		private SmartyTipIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
		private bool? _resultListGoToPageSearchExecuted;
		private string _resultListGoToPageTitle;
		private string _resultListGoToPageTipDescription;
		private string _resultListGoToPageLanguageCode;
		private BaseStateDataContract? _resultListGoToPageState;

		#endregion

		#region SaveSearchAjax Action Vars

		/// <summary>
		/// Besides the usual search state, saving a search also keeps a popup model key, which is
		/// exposed through the public SaveSearchAjaxPopupModelKey property.
		/// </summary>
		private string _saveSearchAjaxPopupModelKey;
		private string _saveSearchAjaxAllWords2Search;
		private int? _saveSearchAjaxPageNumber;
		private long? _saveSearchAjaxStartIdx;
		private long? _saveSearchAjaxEndIdx;
		private int? _saveSearchAjaxCurrentPagingStyle;
		private bool? _saveSearchAjaxDisplayAdvancedParams;
		private SmartyTipIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
		private bool? _saveSearchAjaxSearchExecuted;
		private string _saveSearchAjaxTitle;
		private string _saveSearchAjaxTipDescription;
		private string _saveSearchAjaxLanguageCode;
		private BaseStateDataContract? _saveSearchAjaxState;

		#endregion

		#region QuickSearchAjax Action Vars

		/// <summary>
		/// A quick search keeps only the free-text words and the advanced-parameters flag, not the
		/// paging or field filters.
		/// </summary>
		private string _quickSearchAjaxAllWords2Search;
		private bool? _quickSearchAjaxDisplayAdvancedParams;

		#endregion

		#region AdvancedSearchAjax Action Vars


		#endregion

		#region AvailableScreenCodes Init

		private List<String> availableScreenCodes;

		#endregion

		/// <summary>
		/// ReleaseName, AreaName and ControllerName joined with dots give the ScreenCode string.
		/// ScreenCode is written out as a literal, though, so renaming a constant will not update
		/// it.
		/// </summary>
		public override String ReleaseName {
			get {
				return "Community";
			}
		}

		public override String AreaName {
			get {
				return AREA_NAME;
			}
		}

		public override String ControllerName {
			get {
				return CONTROLLER_NAME;
			}
		}

		public override String ViewName {
			get {
				return VIEW_NAME;
			}
		}

		public override string ScreenCode {
			get {
				return "Community.Advertising.SmartyTipManagementBulkAction";
			}
		}

		/// <summary>
		/// Returning false opts this screen out of model storage in the base controller.
		/// </summary>
		public override bool ModelStorageEnabled {
			get {
				return false;
			}
		}

		/// <summary>
		/// Values wrapped in StringValueWrapper are fixed when this runs, by calling ToString on
		/// the model. Form element values use lambdas, so each element is looked up only when the
		/// argument is read. displayAdvancedParams is a jQuery expression passed through unencoded
		/// and without commas, so the browser works out whether the advanced parameters row is
		/// visible when the request is made. startIndex/startIdx and endIndex/endIdx each send the
		/// same model value under two names, so a receiver can read either spelling.
		/// </summary>
		private MVCViewArgumentCollection GetAllMvcViewArguments() {
			return new MVCViewArgumentCollection { 
				new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
				new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
				new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced } },
				new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
				new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
				new MVCViewArgument { Name = "startIdx", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
				new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
				new MVCViewArgument { Name = "endIdx", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
				new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
				new MVCViewArgument { Name = "displayAdvancedParams", AvoidEncode = true, Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true } },
				new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
				new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
				new MVCViewArgument { Name = "title", Value = new MVCViewFormElementArgumentValue { Element = () => _txtTitle } },
				new MVCViewArgument { Name = "tipDescription", Value = new MVCViewFormElementArgumentValue { Element = () => _hdnTipDescription } },
				new MVCViewArgument { Name = "languageCode", Value = new MVCViewFormElementArgumentValue { Element = () => _txtLanguageCode } },
				new MVCViewArgument { Name = "state", Value = new MVCViewFormElementArgumentValue { Element = () => _selState } }
			}
			;
		}

		/// <summary>
		/// Pages of this screen render inside the master page named "Dashboard".
		/// </summary>
		protected override String MasterPageName {
			get {
				return "Dashboard";
			}
		}
		/// <summary>
		/// Plain get and set over the field used by the save-search popup, with no checks on the
		/// value.
		/// </summary>
		public string SaveSearchAjaxPopupModelKey {
			get {
				return _saveSearchAjaxPopupModelKey; 
			} 
			set {
				_saveSearchAjaxPopupModelKey = value; 
			}
		}
	}
}
