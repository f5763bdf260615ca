/*
 * Holds the generated declarations behind a screen in the Tendering area for managing opportunity
 * widgets. It exposes request parameters as properties and keeps one set of private fields for
 * each action's posted form. Protected fields cover every element of the page layout, and
 * overrides name the area, controller, view, screen code and master page. The layout fields form a
 * tree: a main table with a top toolbar row, a middle search-and-results row and a bottom link-box
 * row, and each field name spells its path. GetAllMvcViewArguments joins model and layout: it
 * turns model values into strings and binds other arguments to form elements through lambdas.
 */
using System;
using System.Net.Mail;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Web.Security;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.ReferenceData.Mvc;

using AlneDex.Services.Community.Contracts;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using Fenlalio.Translator.Services.Contracts;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.MetaModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunitiesWidgetManagementControllerGenerated : 
									CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementModel>
	{

		#region Request params
		
		#region Functional keys
				
		/// <summary>
		/// Public face of _saveSearchAjaxPopupModelKey, the leading field of the SaveSearchAjax
		/// form set, so writing this property changes that form field directly.
		/// </summary>
		public string SaveSearchAjaxPopupModelKey {get {return _saveSearchAjaxPopupModelKey;} set {_saveSearchAjaxPopupModelKey = value;}}
		
		#endregion
		
		#region Modifier params
		
		#endregion
		
		#region Model params
		
		/// <summary>
		/// Each property reads and writes its private field with no checks, so null or empty names
		/// and codes pass through unchanged.
		/// </summary>
		public string FolderFolderName {get {return _folderFolderName;} set {_folderFolderName = value;}}
		public string FolderFolderCode {get {return _folderFolderCode;} set {_folderFolderCode = value;}}
		/// <summary>
		/// The delete-folder pair has its own backing fields, so setting it never alters
		/// FolderFolderName or FolderFolderCode, even when both carry the same code.
		/// </summary>
		public string DeleteFolderFolderName {get {return _deleteFolderFolderName;} set {_deleteFolderFolderName = value;}}
		public string DeleteFolderFolderCode {get {return _deleteFolderFolderCode;} set {_deleteFolderFolderCode = value;}}
		
		#endregion

		#endregion
		
		#region View constants
		
		/// <summary>
		/// Returned by the AreaName, ControllerName and ViewName overrides below; controller and
		/// view use the same string.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "OpportunitiesWidgetManagement";
		private const string VIEW_NAME = "OpportunitiesWidgetManagement";

		#endregion

		#region Protected static fields
				
		#endregion
		
		#region Fields
		
		/// <summary>
		/// Nullable, so "no perspective" stays distinct from every member of the enum.
		/// </summary>
		private AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementPerspectiveEnum? _currentPerspective;

		#endregion
		
		#region Naming Container elements and variables		
		/// <summary>
		/// Each layout field name appends an element prefix and id to its parent's name, so
		/// _tblMainTableTrRowTopTdCell1 is cell 1 of the top row of the main table. The fields are
		/// protected so that code in derived controllers can reach them.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		/// <summary>
		/// Toolbar typed by PerpectiveFoldersEnum, the same type whose selected value
		/// GetPerpectiveFoldersSelectedItem reports; by their names, the create, close-popup and
		/// back controls below sit inside it.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
		/// <summary>
		/// In declaration order, the middle row's inner form table holds the search widget row, a
		/// separator, the title row, the friendly search text row, the grid row and a second
		/// separator.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
		/// <summary>
		/// The inputs of this search widget are declared as flat fields below rather than by path,
		/// and several of them are read by GetAllMvcViewArguments.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		/// <summary>
		/// Only the advanced box feeds the allWords2Search argument, so text typed in the quick box
		/// is not carried by that argument list.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtTitle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtDescription;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtWidgetCode;
		/// <summary>
		/// Company lookup built from the fields that follow: the hidden field supplies the
		/// companyCode argument and the text box supplies companyCodeText, so the code and its
		/// display text travel separately.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup _lkpCompanyCode;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnCompanyCodeHidden;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtCompanyCodeText;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCompanyCodeButton;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnspnOpportunitiesWidgetCompanyLookup;
		/// <summary>
		/// These two selects supply the marketCode and procedureProfileName arguments.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selMarketCode;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selProcedureProfileName;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoButton;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
		/// <summary>
		/// The friendly-text row nests a one-row table: one cell holds the ellipsis span for the
		/// search text, and the other holds the reset and save-search links.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
		/// <summary>
		/// Two grids share the grid row: a fixed result grid and a dynamic grid from the MvcBase
		/// library. Each has its own change-paging-style link.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
		protected Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid _grdCustomQueryResultGrid;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
		/// <summary>
		/// The bottom row lays out three link-box widgets (options, folders, tools) split by two
		/// separator cells. The create and delete links belong to options, and the last-modified
		/// and all-perspective links belong to folders.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCreateBoxLink;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkDeleteBoxLink;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAllPerspectiveBoxLink;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
		#endregion

		
		#region JSON Serialization lists
			
		
		#endregion

		
		#region Query string parameters fields
		
		/// <summary>
		/// Perspective read from the query string, kept in its own field apart from
		/// _currentPerspective.
		/// </summary>
		private AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementPerspectiveEnum? _givenPerspective;

		#endregion

		
		#region Index form fields
		
		/// <summary>
		/// Posted values for Index. The same fifteen fields repeat, each prefixed with its action
		/// name, for ChangePagingStyle, ResultListGoToPage, SaveSearchAjax (which adds the popup
		/// key) and AdvancedSearchAjax. By name they match the arguments built in
		/// GetAllMvcViewArguments, which also adds perspective and initAction. Nullable numbers and
		/// flags let an absent value stay null instead of becoming 0 or false.
		/// </summary>
		private string _indexAllWords2Search;
		private int? _indexPageNumber;
		private long? _indexStartIdx;
		private long? _indexEndIdx;
		private int? _indexCurrentPagingStyle;
		private bool? _indexDisplayAdvancedParams;
		/// <summary>
		/// The order parameter uses the service contract's nullable type, so a missing sort stays
		/// null rather than falling back to the first member.
		/// </summary>
		private AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetIndexedSearchOrderParamDataContract? _indexOrderParam;
		private bool? _indexSearchExecuted;
		private string _indexTitle;
		private string _indexDescription;
		private string _indexWidgetCode;
		private string _indexCompanyCode;
		private string _indexCompanyCodeText;
		private string _indexMarketCode;
		private string _indexProcedureProfileName;

		#endregion
		
		
		#region ChangePagingStyle form fields
		
		/// <summary>
		/// Each action has its own copy, so values bound for a paging-style change never overwrite
		/// the Index set.
		/// </summary>
		private string _changePagingStyleAllWords2Search;
		private int? _changePagingStylePageNumber;
		private long? _changePagingStyleStartIdx;
		private long? _changePagingStyleEndIdx;
		private int? _changePagingStyleCurrentPagingStyle;
		private bool? _changePagingStyleDisplayAdvancedParams;
		private AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetIndexedSearchOrderParamDataContract? _changePagingStyleOrderParam;
		private bool? _changePagingStyleSearchExecuted;
		private string _changePagingStyleTitle;
		private string _changePagingStyleDescription;
		private string _changePagingStyleWidgetCode;
		private string _changePagingStyleCompanyCode;
		private string _changePagingStyleCompanyCodeText;
		private string _changePagingStyleMarketCode;
		private string _changePagingStyleProcedureProfileName;

		#endregion
		
		
		#region ResultListGoToPage form fields
		
		/// <summary>
		/// Same shape as the Index set, stored separately for the go-to-page action on the result
		/// list.
		/// </summary>
		private string _resultListGoToPageAllWords2Search;
		private int? _resultListGoToPagePageNumber;
		private long? _resultListGoToPageStartIdx;
		private long? _resultListGoToPageEndIdx;
		private int? _resultListGoToPageCurrentPagingStyle;
		private bool? _resultListGoToPageDisplayAdvancedParams;
		private AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetIndexedSearchOrderParamDataContract? _resultListGoToPageOrderParam;
		private bool? _resultListGoToPageSearchExecuted;
		private string _resultListGoToPageTitle;
		private string _resultListGoToPageDescription;
		private string _resultListGoToPageWidgetCode;
		private string _resultListGoToPageCompanyCode;
		private string _resultListGoToPageCompanyCodeText;
		private string _resultListGoToPageMarketCode;
		private string _resultListGoToPageProcedureProfileName;

		#endregion
		
		
		#region SaveSearchAjax form fields
		
		/// <summary>
		/// The extra leading field of this set, the popup key, is also reachable through the
		/// SaveSearchAjaxPopupModelKey property.
		/// </summary>
		private string _saveSearchAjaxPopupModelKey;
		private string _saveSearchAjaxAllWords2Search;
		private int? _saveSearchAjaxPageNumber;
		private long? _saveSearchAjaxStartIdx;
		private long? _saveSearchAjaxEndIdx;
		private int? _saveSearchAjaxCurrentPagingStyle;
		private bool? _saveSearchAjaxDisplayAdvancedParams;
		private AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetIndexedSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
		private bool? _saveSearchAjaxSearchExecuted;
		private string _saveSearchAjaxTitle;
		private string _saveSearchAjaxDescription;
		private string _saveSearchAjaxWidgetCode;
		private string _saveSearchAjaxCompanyCode;
		private string _saveSearchAjaxCompanyCodeText;
		private string _saveSearchAjaxMarketCode;
		private string _saveSearchAjaxProcedureProfileName;

		#endregion
		
		
		#region QuickSearchAjax form fields
		
		/// <summary>
		/// Quick search keeps only the free text and the advanced-panel flag, with no paging, order
		/// or field filters.
		/// </summary>
		private string _quickSearchAjaxAllWords2Search;
		private bool? _quickSearchAjaxDisplayAdvancedParams;

		#endregion
		
		
		#region AdvancedSearchAjax form fields
		
		/// <summary>
		/// Advanced search keeps the full set, including the title, description, widget, company,
		/// market and procedure filters that quick search lacks.
		/// </summary>
		private string _advancedSearchAjaxAllWords2Search;
		private int? _advancedSearchAjaxPageNumber;
		private long? _advancedSearchAjaxStartIdx;
		private long? _advancedSearchAjaxEndIdx;
		private int? _advancedSearchAjaxCurrentPagingStyle;
		private bool? _advancedSearchAjaxDisplayAdvancedParams;
		private AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetIndexedSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
		private bool? _advancedSearchAjaxSearchExecuted;
		private string _advancedSearchAjaxTitle;
		private string _advancedSearchAjaxDescription;
		private string _advancedSearchAjaxWidgetCode;
		private string _advancedSearchAjaxCompanyCode;
		private string _advancedSearchAjaxCompanyCodeText;
		private string _advancedSearchAjaxMarketCode;
		private string _advancedSearchAjaxProcedureProfileName;

		#endregion
		

		#region Folder form fields
		
		/// <summary>
		/// Backing fields for FolderFolderName and FolderFolderCode.
		/// </summary>
		private string _folderFolderName;
		private string _folderFolderCode;

		#endregion
		
		
		#region DeleteFolder form fields
		
		/// <summary>
		/// Backing fields for DeleteFolderFolderName and DeleteFolderFolderCode.
		/// </summary>
		private string _deleteFolderFolderName;
		private string _deleteFolderFolderCode;

		#endregion
		
		/// <summary>
		/// Has no initializer, so it is null until something assigns it.
		/// </summary>
		private List<string> availableScreenCodes;		

		#region Employment methods
		
		/// <summary>
		/// Virtual hook for the toolbar's selected item. As written it always returns null, meaning
		/// no item is selected, so a derived class has to override it to report one.
		/// </summary>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
		{
			PerpectiveFoldersEnum? itemResult = default(PerpectiveFoldersEnum?);			
			return itemResult;		
		}

		/// <summary>
		/// Overrides of base members. ReleaseName and ScreenCode are literals here, and the others
		/// come from the constants above.
		/// </summary>
		public override string ReleaseName { get { return "Community"; } }
	    public override string AreaName { get { return AREA_NAME; } }
		public override string ControllerName { get { return CONTROLLER_NAME; } }
		public override string ViewName { get { return VIEW_NAME; } }
		/// <summary>
		/// The screen code joins release, area and controller names with dots: Community,
		/// Tendering, OpportunitiesWidgetManagement.
		/// </summary>
		public override string ScreenCode { get { return "Community.Tendering.OpportunitiesWidgetManagement"; } }
		
		/// <summary>
		/// Model values (perspective, init action, page number, indexes, paging style, order,
		/// search-executed flag) become strings when this method runs, so later model changes are
		/// not seen. Form-element arguments hold lambdas that read the element field only when
		/// invoked, so they see whatever element is assigned at that moment. Model.SearchCriteria
		/// must hold a value, because orderParam reads it through .Value.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			// startIndex and startIdx both carry Model.StartIndex, and endIndex and endIdx both
			// carry Model.EndIndex; a StartIndex of 20 yields "20" under both names.
			// displayAdvancedParams is a literal jQuery expression, so the browser decides its
			// value from whether the row with id trAdvancedSearchParams is visible.
			return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new List<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument>
			{
			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())},
			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())},
			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="allWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element = () => _txtAllWords2SearchAdvanced}},
			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "pageNumber", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.PageNumber.ToString())},
			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "startIndex", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString())},
			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "startIdx", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString())},
			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "endIndex", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString())},
			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "endIdx", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString())},
			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "currentPagingStyle", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPagingStyle.ToString())},
			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "displayAdvancedParams", AvoidEncode = true, Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true}},
			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "orderParam", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name = "searchExecuted", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchExecuted.ToString())},
			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="title", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element = () => _txtTitle}},
			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="description", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element = () => _txtDescription}},
			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="widgetCode", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element = () => _txtWidgetCode}},
			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="companyCode", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element = () => _hdnCompanyCodeHidden}},
			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="companyCodeText", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element = () => _txtCompanyCodeText}},
			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="marketCode", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element = () => _selMarketCode}},
			new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name="procedureProfileName", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element = () => _selProcedureProfileName}},
			});
		}
		
		/// <summary>
		/// Name of the layout page used to render this screen.
		/// </summary>
		protected override string MasterPageName
		{
			get
			{
				return "Dashboard";
			}
		}

		#endregion
	}
}
