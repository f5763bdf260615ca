/*
 * Holds the abstract base for the EmailContentManagementBulkAction screen of the Events area,
 * built on CommunityManagementControllerBase over EmailContentManagementBulkActionModel. It turns
 * off warning 1591 (missing XML comments) until the restore after the namespace. Protected fields
 * hold the view elements of one nested layout: a form, a table of top, middle and bottom rows, two
 * toolbars, a search widget, filter inputs, a grid and paging links. GetAllMvcViewArguments joins
 * values read from base.Model with deferred reads of those inputs into one argument set.
 * GetPerpectiveFoldersSelectedItem maps the model's perspective to a toolbar selection, and fixed
 * strings name the release, area, controller, view and screen code.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	
	
	/// <summary>
	/// Controller EmailContentManagementBulkActionController
	/// </summary>
	public abstract partial class EmailContentManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EmailContentManagementBulkActionModel>
	{
		/// <summary>
		/// Area name returned by AreaName; the same text is the middle segment of the ScreenCode
		/// string.
		/// </summary>
		private const string AREA_NAME = "Events";
        
        private const string CONTROLLER_NAME = "EmailContentManagementBulkAction";
        
        private const string VIEW_NAME = "EmailContentManagementBulkAction";
		
		/// <summary>
		/// Nullable, so "no perspective" is a state apart from every member of
		/// EmailContentManagementBulkActionPerspectiveEnum; GetPerpectiveFoldersSelectedItem reads
		/// base.Model.CurrentPerspective, not this field.
		/// </summary>
		private System.Nullable<AlneDex.Mvc.Community.Events.Models.EmailContentManagementBulkActionPerspectiveEnum> _currentPerspective;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		
		/// <summary>
		/// Main layout table; the fields after it are declared in the order top row with its
		/// toolbar, middle row with a nested form table, then bottom row with a second toolbar.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		
		/// <summary>
		/// Top toolbar, typed on PerpectiveFoldersEnum so its items are keyed by that enum;
		/// GetPerpectiveFoldersSelectedItem supplies the selected key, TopDelete under the Delete
		/// perspective.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<EmailContentManagementBulkActionControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
		
		/// <summary>
		/// Delete button, close-popup button and back link of the top toolbar; the bottom toolbar
		/// declares its own matching set of three.
		/// </summary>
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
		/// Search widget of the middle row; the text boxes and date boxes declared after it are the
		/// inputs that GetAllMvcViewArguments reads by deferred lambda.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		
		/// <summary>
		/// Quick-search text; GetAllMvcViewArguments takes allWords2Search from
		/// _txtAllWords2SearchAdvanced, not from this box, so a change here alone does not alter
		/// that argument.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;
		
		/// <summary>
		/// These six text boxes and the two date boxes after them each feed one named argument in
		/// GetAllMvcViewArguments: name, description, bodyHTMLCode, templateName, language,
		/// titleHTMLCode, createDate and versionDate.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtName;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtDescription;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtBodyHTMLCode;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtTemplateName;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtLanguage;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtTitleHTMLCode;
		
		/// <summary>
		/// Date inputs for the two date filters; they pair with the nullable DateTime slots in each
		/// per-action group below.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbCreateDate;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbVersionDate;
		
		/// <summary>
		/// Go and search buttons, plus the two links after them, belong to the same widget cell as
		/// the inputs above.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoButton;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;
		
		/// <summary>
		/// First separator row of the nested form table; a second one follows the grid row.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
		
		/// <summary>
		/// Row holding a small table of its own: one cell with the ellipsis span for the search
		/// summary and one cell with the reset-search and save-search links.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
		
		/// <summary>
		/// Result grid; one paging-style link sits beside it in the grid cell and another is
		/// declared under the grid's own name.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
		
		/// <summary>
		/// Bottom toolbar, of the same PerpectiveFoldersEnum type as the top one, so the same key
		/// values apply to both; it carries its own delete, close-popup and back controls.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<EmailContentManagementBulkActionControllerGenerated.PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
		
		/// <summary>
		/// First of six per-action groups: delete, changePagingStyle, resultListGoToPage,
		/// saveSearchAjax, quickSearchAjax and advancedSearchAjax. Five of them have the same
		/// sixteen slots, matching the arguments of GetAllMvcViewArguments from allWords2Search
		/// through versionDate, minus perspective, initAction and the duplicate startIndex and
		/// endIndex names.
		/// </summary>
		private string _deleteAllWords2Search;
		
		/// <summary>
		/// Numeric slots are nullable, so "nothing supplied" differs from zero; indices are long
		/// while page number and paging style are int.
		/// </summary>
		private System.Nullable<int> _deletePageNumber;
		
		private System.Nullable<long> _deleteStartIdx;
		
		private System.Nullable<long> _deleteEndIdx;
		
		private System.Nullable<int> _deleteCurrentPagingStyle;
		
		private System.Nullable<bool> _deleteDisplayAdvancedParams;
		
		/// <summary>
		/// Nullable&lt;T&gt; requires a value type, so
		/// EmailContentIndexedSearchOrderParamDataContract is a struct or enum; with no value this
		/// slot is null rather than that type's default.
		/// </summary>
		private System.Nullable<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract> _deleteOrderParam;
		
		private System.Nullable<bool> _deleteSearchExecuted;
		
		private string _deleteName;
		
		private string _deleteDescription;
		
		private string _deleteBodyHTMLCode;
		
		private string _deleteTemplateName;
		
		private string _deleteLanguage;
		
		private string _deleteTitleHTMLCode;
		
		/// <summary>
		/// Dates are nullable, so an unset date stays null instead of falling back to
		/// default(DateTime).
		/// </summary>
		private System.Nullable<System.DateTime> _deleteCreateDate;
		
		private System.Nullable<System.DateTime> _deleteVersionDate;
		
		/// <summary>
		/// The same sixteen slots, in the same order, for the changePagingStyle action.
		/// </summary>
		private string _changePagingStyleAllWords2Search;
		
		private System.Nullable<int> _changePagingStylePageNumber;
		
		private System.Nullable<long> _changePagingStyleStartIdx;
		
		private System.Nullable<long> _changePagingStyleEndIdx;
		
		private System.Nullable<int> _changePagingStyleCurrentPagingStyle;
		
		private System.Nullable<bool> _changePagingStyleDisplayAdvancedParams;
		
		private System.Nullable<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract> _changePagingStyleOrderParam;
		
		private System.Nullable<bool> _changePagingStyleSearchExecuted;
		
		private string _changePagingStyleName;
		
		private string _changePagingStyleDescription;
		
		private string _changePagingStyleBodyHTMLCode;
		
		private string _changePagingStyleTemplateName;
		
		private string _changePagingStyleLanguage;
		
		private string _changePagingStyleTitleHTMLCode;
		
		private System.Nullable<System.DateTime> _changePagingStyleCreateDate;
		
		private System.Nullable<System.DateTime> _changePagingStyleVersionDate;
		
		/// <summary>
		/// The same sixteen slots for the resultListGoToPage action.
		/// </summary>
		private string _resultListGoToPageAllWords2Search;
		
		private System.Nullable<int> _resultListGoToPagePageNumber;
		
		private System.Nullable<long> _resultListGoToPageStartIdx;
		
		private System.Nullable<long> _resultListGoToPageEndIdx;
		
		private System.Nullable<int> _resultListGoToPageCurrentPagingStyle;
		
		private System.Nullable<bool> _resultListGoToPageDisplayAdvancedParams;
		
		private System.Nullable<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract> _resultListGoToPageOrderParam;
		
		private System.Nullable<bool> _resultListGoToPageSearchExecuted;
		
		private string _resultListGoToPageName;
		
		private string _resultListGoToPageDescription;
		
		private string _resultListGoToPageBodyHTMLCode;
		
		private string _resultListGoToPageTemplateName;
		
		private string _resultListGoToPageLanguage;
		
		private string _resultListGoToPageTitleHTMLCode;
		
		private System.Nullable<System.DateTime> _resultListGoToPageCreateDate;
		
		private System.Nullable<System.DateTime> _resultListGoToPageVersionDate;
		
		/// <summary>
		/// The one extra slot among the groups: the popup model key, exposed read-write through
		/// SaveSearchAjaxPopupModelKey; the sixteen search slots of the saveSearchAjax group follow
		/// it.
		/// </summary>
		private string _saveSearchAjaxPopupModelKey;
		
		private string _saveSearchAjaxAllWords2Search;
		
		private System.Nullable<int> _saveSearchAjaxPageNumber;
		
		private System.Nullable<long> _saveSearchAjaxStartIdx;
		
		private System.Nullable<long> _saveSearchAjaxEndIdx;
		
		private System.Nullable<int> _saveSearchAjaxCurrentPagingStyle;
		
		private System.Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;
		
		private System.Nullable<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract> _saveSearchAjaxOrderParam;
		
		private System.Nullable<bool> _saveSearchAjaxSearchExecuted;
		
		private string _saveSearchAjaxName;
		
		private string _saveSearchAjaxDescription;
		
		private string _saveSearchAjaxBodyHTMLCode;
		
		private string _saveSearchAjaxTemplateName;
		
		private string _saveSearchAjaxLanguage;
		
		private string _saveSearchAjaxTitleHTMLCode;
		
		private System.Nullable<System.DateTime> _saveSearchAjaxCreateDate;
		
		private System.Nullable<System.DateTime> _saveSearchAjaxVersionDate;
		
		/// <summary>
		/// The quickSearchAjax group is the short one, holding only the search words and the
		/// advanced-params flag.
		/// </summary>
		private string _quickSearchAjaxAllWords2Search;
		
		private System.Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;
		
		/// <summary>
		/// The advancedSearchAjax group has the full sixteen slots again.
		/// </summary>
		private string _advancedSearchAjaxAllWords2Search;
		
		private System.Nullable<int> _advancedSearchAjaxPageNumber;
		
		private System.Nullable<long> _advancedSearchAjaxStartIdx;
		
		private System.Nullable<long> _advancedSearchAjaxEndIdx;
		
		private System.Nullable<int> _advancedSearchAjaxCurrentPagingStyle;
		
		private System.Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;
		
		private System.Nullable<AlneDex.CommonBusiness.Services.Contracts.Events.EmailContentIndexedSearchOrderParamDataContract> _advancedSearchAjaxOrderParam;
		
		private System.Nullable<bool> _advancedSearchAjaxSearchExecuted;
		
		private string _advancedSearchAjaxName;
		
		private string _advancedSearchAjaxDescription;
		
		private string _advancedSearchAjaxBodyHTMLCode;
		
		private string _advancedSearchAjaxTemplateName;
		
		private string _advancedSearchAjaxLanguage;
		
		private string _advancedSearchAjaxTitleHTMLCode;
		
		private System.Nullable<System.DateTime> _advancedSearchAjaxCreateDate;
		
		private System.Nullable<System.DateTime> _advancedSearchAjaxVersionDate;
		
		/// <summary>
		/// Starts as an empty list, so it is never null after construction; List&lt;string&gt; does
		/// not stop the same code being added twice.
		/// </summary>
		private System.Collections.Generic.List<string> availableScreenCodes = new System.Collections.Generic.List<string>();
		
		/// <summary>
		/// Maps base.Model.CurrentPerspective to a toolbar key. Delete gives TopDelete with
		/// HasValue true, and every other perspective gives an empty nullable. The method is
		/// virtual, so a derived controller can add more mappings or change this one.
		/// </summary>
		protected virtual System.Nullable<EmailContentManagementBulkActionControllerGenerated.PerpectiveFoldersEnum> GetPerpectiveFoldersSelectedItem()
		{
			if ((base.Model.CurrentPerspective == AlneDex.Mvc.Community.Events.Models.EmailContentManagementBulkActionPerspectiveEnum.Delete))
			{
				return new System.Nullable<EmailContentManagementBulkActionControllerGenerated.PerpectiveFoldersEnum>(EmailContentManagementBulkActionControllerGenerated.PerpectiveFoldersEnum.TopDelete);
			}
			// new Nullable<T>() has HasValue false, the same as returning null.
			return new System.Nullable<EmailContentManagementBulkActionControllerGenerated.PerpectiveFoldersEnum>();
		}
		
		/// <summary>
		/// Release name of the controller
		/// </summary>
		public override string ReleaseName
		{
			// Fixed release name; it is the first segment of ScreenCode.
			get
			{
				return "Community";
			}
		}
		
		/// <summary>
		/// MVC area name
		/// </summary>
		public override string AreaName
		{
			get
			{
				// Returns AREA_NAME, so the area is changed in one place.
				return AREA_NAME;
			}
		}
		
		/// <summary>
		/// MVC controller name
		/// </summary>
		public override string ControllerName
		{
			get
			{
				// Same text as CONTROLLER_NAME and the last segment of ScreenCode.
				return "EmailContentManagementBulkAction";
			}
		}
		
		/// <summary>
		/// MVC view name
		/// </summary>
		public override string ViewName
		{
			get
			{
				// Same text as VIEW_NAME and as ControllerName.
				return "EmailContentManagementBulkAction";
			}
		}
		
		/// <summary>
		/// Returns the screen code
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				// Equals ReleaseName + "." + AreaName + "." + ControllerName, that is "Community"
				// + "." + "Events" + "." + "EmailContentManagementBulkAction". It is a literal, so
				// renaming any of those three does not change it.
				return "Community.Events.EmailContentManagementBulkAction";
			}
		}
		
		/// <summary>
		/// Builds twenty arguments of two kinds. Model-backed ones (perspective, initAction,
		/// pageNumber, the index pairs, currentPagingStyle, orderParam, searchExecuted) are turned
		/// to strings at once, so they snapshot base.Model as of this call. Form-backed ones
		/// (allWords2Search and the eight filters) wrap a lambda over this, so the field is read
		/// only when the value is evaluated and sees whichever element is assigned then.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			// startIndex and startIdx both carry Model.StartIndex, and endIndex and endIdx both
			// carry Model.EndIndex, so either name gets the same text: a StartIndex of 20 yields
			// "20" under both. orderParam dereferences base.Model.SearchCriteria.Value, so the
			// model and its criteria must be populated before this runs. displayAdvancedParams is
			// the only value given as script text, a jQuery visibility test on
			// #trAdvancedSearchParams, rather than model or element data.
			return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
								// perspective is CurrentPerspective.ToString(), so for an enum
								// member the text is its name; the Delete perspective is sent as
								// "Delete".
								Name = "perspective",
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPerspective.ToString())
							},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
								Name = "initAction",
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.InitAction.ToString())
							},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
								Name = "allWords2Search",
								Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
										Element = () => this._txtAllWords2SearchAdvanced
									}
							},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
								Name = "pageNumber",
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.PageNumber.ToString())
							},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
								Name = "startIndex",
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.StartIndex.ToString())
							},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
								Name = "startIdx",
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.StartIndex.ToString())
							},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
								Name = "endIndex",
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.EndIndex.ToString())
							},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
								Name = "endIdx",
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.EndIndex.ToString())
							},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
								Name = "currentPagingStyle",
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPagingStyle.ToString())
							},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
								Name = "displayAdvancedParams",
								Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") {
										AvoidCommas = true
									},
								AvoidEncode = true
							},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
								Name = "orderParam",
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString())
							},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
								Name = "searchExecuted",
								Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.SearchExecuted.ToString())
							},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
								Name = "name",
								Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
										Element = () => this._txtName
									}
							},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
								Name = "description",
								Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
										Element = () => this._txtDescription
									}
							},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
								Name = "bodyHTMLCode",
								Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
										Element = () => this._txtBodyHTMLCode
									}
							},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
								Name = "templateName",
								Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
										Element = () => this._txtTemplateName
									}
							},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
								Name = "language",
								Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
										Element = () => this._txtLanguage
									}
							},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
								Name = "titleHTMLCode",
								Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
										Element = () => this._txtTitleHTMLCode
									}
							},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
								Name = "createDate",
								Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
										Element = () => this._dtmbCreateDate
									}
							},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {
								Name = "versionDate",
								Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue {
										Element = () => this._dtmbVersionDate
									}
							}});
		}
		
		/// <summary>
		/// Public wrapper over _saveSearchAjaxPopupModelKey with no checks; null and empty strings
		/// are stored and returned unchanged.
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

#pragma warning restore 1591
