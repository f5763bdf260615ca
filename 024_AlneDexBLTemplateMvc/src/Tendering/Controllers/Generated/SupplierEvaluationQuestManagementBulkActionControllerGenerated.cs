/*
 * Base for a Tendering bulk-action screen over supplier evaluation quests. It fixes the names that
 * identify the screen (area, controller, view, screen code, master page) and holds one protected
 * field per page element, from the top toolbar through the search widget and result grid to the
 * bottom toolbar. It also keeps a separate group of search-parameter fields for each action.
 * GetAllMvcViewArguments joins the model's current paging and search state with the live form
 * inputs into one argument set, and GetPerpectiveFoldersSelectedItem maps the model's perspective
 * to a toolbar item. Both read the Model supplied by the base controller, so they need it to be
 * populated first.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public  abstract partial class SupplierEvaluationQuestManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models. SupplierEvaluationQuestManagementBulkActionModel>
	{
		#region Consts
		/// <summary>
		/// The area, controller and view name overrides return these constants. The view name
		/// equals the controller name, so the screen is rendered by a view of the same name.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "SupplierEvaluationQuestManagementBulkAction";
		private const string VIEW_NAME = "SupplierEvaluationQuestManagementBulkAction";
		#endregion
		#region Fields
		
		
		/// <summary>
		/// Nullable, so this field can hold no perspective at all, which a plain enum field cannot.
		/// </summary>
		private System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestManagementBulkActionPerspectiveEnum> _currentPerspective;
		#region Controls
		
		/// <summary>
		/// Each control field's name spells its path in the layout, starting at the main form and
		/// table and going down through row, cell and child element. For example, the field ending
		/// in TblFormTrGridRowTdCell1GrdResultList is the grid inside the grid row of the inner
		/// form table, in the middle row of the main table.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		
		/// <summary>
		/// Typed by PerpectiveFoldersEnum, the same enum that GetPerpectiveFoldersSelectedItem
		/// returns. The three fields after it are this toolbar's delete button, close-popup button
		/// and back link.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;
		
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
		/// The search widget in the widget row. The text boxes, date boxes, buttons and links
		/// declared after it carry no layout path in their names.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		
		/// <summary>
		/// There are two free-text boxes, a quick one and an advanced one. Only the advanced box
		/// feeds the allWords2Search argument built in GetAllMvcViewArguments.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtUniqueIdentifier;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtReference;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtDescription;
		
		/// <summary>
		/// The create-date range is split into a From box and a To box. Each box is passed as its
		/// own argument, so either end of the range can be sent without the other.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbCreateDateFrom;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbCreateDateTo;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoButton;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		
		/// <summary>
		/// The title row holds separate spans for the advanced and quick search titles and for the
		/// grid title and its ending. This lets each title part be addressed on its own.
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
		/// An ellipsis span that shows the search result text. It sits next to the cell that holds
		/// the reset-search and save-search links.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
		
		/// <summary>
		/// One change-paging-style link sits in the grid cell and a second one sits under the grid
		/// itself (the field that follows the grid). A change to paging links may need to be made
		/// in both places.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
		
		/// <summary>
		/// The bottom toolbar repeats the top toolbar with the same three children: a delete
		/// button, a close-popup button and a back link. It also uses the same enum type.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
		#endregion
		/// <summary>
		/// This field begins the group for the delete action. Each action group keeps its own copy
		/// of the full search state: free text, page number, start and end index, paging style,
		/// advanced-params flag, order, executed flag, identifier, reference, description and
		/// create-date range. Values stored for one action therefore never overwrite another's. The
		/// value types are nullable, so an unset value stays distinct from zero or false.
		/// </summary>
		private string _deleteAllWords2Search;
		private System.Nullable<int> _deletePageNumber;
		private System.Nullable<long> _deleteStartIdx;
		private System.Nullable<long> _deleteEndIdx;
		private System.Nullable<int> _deleteCurrentPagingStyle;
		private System.Nullable<bool> _deleteDisplayAdvancedParams;
		private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchOrderParamDataContract> _deleteOrderParam;
		private System.Nullable<bool> _deleteSearchExecuted;
		private string _deleteUniqueIdentifier;
		private string _deleteReference;
		private string _deleteDescription;
		private System.Nullable<System.DateTime> _deleteCreateDateFrom;
		private System.Nullable<System.DateTime> _deleteCreateDateTo;
		/// <summary>
		/// The same parameter set, held for the change-paging-style action.
		/// </summary>
		private string _changePagingStyleAllWords2Search;
		private System.Nullable<int> _changePagingStylePageNumber;
		private System.Nullable<long> _changePagingStyleStartIdx;
		private System.Nullable<long> _changePagingStyleEndIdx;
		private System.Nullable<int> _changePagingStyleCurrentPagingStyle;
		private System.Nullable<bool> _changePagingStyleDisplayAdvancedParams;
		private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchOrderParamDataContract> _changePagingStyleOrderParam;
		private System.Nullable<bool> _changePagingStyleSearchExecuted;
		private string _changePagingStyleUniqueIdentifier;
		private string _changePagingStyleReference;
		private string _changePagingStyleDescription;
		private System.Nullable<System.DateTime> _changePagingStyleCreateDateFrom;
		private System.Nullable<System.DateTime> _changePagingStyleCreateDateTo;
		/// <summary>
		/// The same parameter set, held for the go-to-page action of the result list.
		/// </summary>
		private string _resultListGoToPageAllWords2Search;
		private System.Nullable<int> _resultListGoToPagePageNumber;
		private System.Nullable<long> _resultListGoToPageStartIdx;
		private System.Nullable<long> _resultListGoToPageEndIdx;
		private System.Nullable<int> _resultListGoToPageCurrentPagingStyle;
		private System.Nullable<bool> _resultListGoToPageDisplayAdvancedParams;
		private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchOrderParamDataContract> _resultListGoToPageOrderParam;
		private System.Nullable<bool> _resultListGoToPageSearchExecuted;
		private string _resultListGoToPageUniqueIdentifier;
		private string _resultListGoToPageReference;
		private string _resultListGoToPageDescription;
		private System.Nullable<System.DateTime> _resultListGoToPageCreateDateFrom;
		private System.Nullable<System.DateTime> _resultListGoToPageCreateDateTo;
		/// <summary>
		/// The save-search group adds a popup model key in front of the usual parameters. That key
		/// is the only one of these fields exposed outside the class, through the
		/// SaveSearchAjaxPopupModelKey property.
		/// </summary>
		private string _saveSearchAjaxPopupModelKey;
		private string _saveSearchAjaxAllWords2Search;
		private System.Nullable<int> _saveSearchAjaxPageNumber;
		private System.Nullable<long> _saveSearchAjaxStartIdx;
		private System.Nullable<long> _saveSearchAjaxEndIdx;
		private System.Nullable<int> _saveSearchAjaxCurrentPagingStyle;
		private System.Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;
		private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchOrderParamDataContract> _saveSearchAjaxOrderParam;
		private System.Nullable<bool> _saveSearchAjaxSearchExecuted;
		private string _saveSearchAjaxUniqueIdentifier;
		private string _saveSearchAjaxReference;
		private string _saveSearchAjaxDescription;
		private System.Nullable<System.DateTime> _saveSearchAjaxCreateDateFrom;
		private System.Nullable<System.DateTime> _saveSearchAjaxCreateDateTo;
		/// <summary>
		/// The quick-search group keeps only the free text and the advanced-params flag. It has no
		/// paging, ordering or field filters, unlike the advanced-search group that follows.
		/// </summary>
		private string _quickSearchAjaxAllWords2Search;
		private System.Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;
		private string _advancedSearchAjaxAllWords2Search;
		private System.Nullable<int> _advancedSearchAjaxPageNumber;
		private System.Nullable<long> _advancedSearchAjaxStartIdx;
		private System.Nullable<long> _advancedSearchAjaxEndIdx;
		private System.Nullable<int> _advancedSearchAjaxCurrentPagingStyle;
		private System.Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;
		private System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationQuestIndexedSearchOrderParamDataContract> _advancedSearchAjaxOrderParam;
		private System.Nullable<bool> _advancedSearchAjaxSearchExecuted;
		private string _advancedSearchAjaxUniqueIdentifier;
		private string _advancedSearchAjaxReference;
		private string _advancedSearchAjaxDescription;
		private System.Nullable<System.DateTime> _advancedSearchAjaxCreateDateFrom;
		private System.Nullable<System.DateTime> _advancedSearchAjaxCreateDateTo;
		/// <summary>
		/// Nothing in this class initializes this field, so it stays null until it is assigned.
		/// </summary>
		private System.Collections.Generic.List<string> availableScreenCodes;
		#endregion
		/// <summary>
		/// Virtual, so a derived controller can map more perspectives. The Delete perspective maps
		/// to the toolbar item TopDelete.
		/// </summary>
		protected virtual System.Nullable<PerpectiveFoldersEnum> GetPerpectiveFoldersSelectedItem()
		{
			if (Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestManagementBulkActionPerspectiveEnum.Delete)
				{
					return PerpectiveFoldersEnum.TopDelete;
				}
			// Every other perspective yields null rather than a default item.
			return null;
		}
		/// <summary>
		/// ScreenCode below is this release name, the area name and the controller name joined with
		/// dots.
		/// </summary>
		public override string ReleaseName
		{
			get { return "BusinessLine"; }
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
		public override string ScreenCode
		{
			// If AREA_NAME or CONTROLLER_NAME changes, this literal does not follow on its own.
			get { return "BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction"; }
		}
		public override bool ModelStorageEnabled
		{
			// Returns false, which switches off the base controller's model storage for this
			// screen.
			get { return false; }
		}
		/// <summary>
		/// Builds a new collection on every call, so the values it takes from the Model reflect the
		/// moment of the call. It holds seventeen arguments of three kinds. The model-state values
		/// are converted to text right away with ToString. The form inputs are wrapped in lambdas,
		/// so the control field is read when the lambda runs rather than when the collection is
		/// built. The advanced-params flag is a script expression.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			// Model.StartIndex is sent under both startIndex and startIdx, and Model.EndIndex
			// under both endIndex and endIdx, so a receiver can use either name.
			// displayAdvancedParams sends the script that tests whether the element
			// trAdvancedSearchParams is visible, not a server value. It is the only argument with
			// AvoidEncode set, and its value is the only one with AvoidCommas set. For orderParam,
			// Model.SearchCriteria is cast to a ValueNodeBase of the query-parameters model, and
			// its Value is cast to the generated base type before OrderParam is read. If
			// SearchCriteria is of another type, the cast throws InvalidCastException. If Value is
			// null, reading OrderParam throws NullReferenceException.
			return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = "perspective",
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())
				},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = "initAction",
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())
				},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = "allWords2Search",
					Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {Element = () => _txtAllWords2SearchAdvanced }                           
                },
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = "pageNumber",
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.PageNumber.ToString())
				},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = "startIndex",
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString())
				},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = "startIdx",
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString())
				},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = "endIndex",
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString())
				},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = "endIdx",
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString())
				},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = "currentPagingStyle",
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPagingStyle.ToString())
				},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = "displayAdvancedParams",
					Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
                    AvoidEncode = true
                },
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = "orderParam",
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationQuestIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).OrderParam.ToString())
				},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = "searchExecuted",
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchExecuted.ToString())
				},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = "uniqueIdentifier",
					Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {Element = () => _txtUniqueIdentifier}
				},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = "reference",
					Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {Element = () => _txtReference}
				},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = "description",
					Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {Element = () => _txtDescription}
				},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = "createDateFrom",
					Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {Element = () => _dtmbCreateDateFrom}
				},
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
				{
					Name = "createDateTo",
					Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {Element = () => _dtmbCreateDateTo}
				}			);
		}

		/// <summary>
		/// The base controller uses this name to pick the master page. This screen uses Dashboard.
		/// </summary>
		protected override string MasterPageName
		{
			get { return "Dashboard"; }
		}
		/// <summary>
		/// A plain get and set over the save-search popup key field, with no checks or conversion
		/// in either direction.
		/// </summary>
		public string SaveSearchAjaxPopupModelKey
		{
			get { return _saveSearchAjaxPopupModelKey; }
			set { _saveSearchAjaxPopupModelKey = value; }
		}
	}
}
#pragma warning restore 1591
