using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.Advertising;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	/// <summary>
	/// Class that represents AdTypeManagementBulkActionControllerGenerated behavior
	/// </summary>
	public abstract partial class AdTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdTypeManagementBulkActionModel>
	{
		/// <summary>
		/// The area name
		/// </summary>
		private const string AREA_NAME = "Advertising";

		/// <summary>
		/// The controller name
		/// </summary>
		private const string CONTROLLER_NAME = "AdTypeManagementBulkAction";

		/// <summary>
		/// The view name
		/// </summary>
		private const string VIEW_NAME = "AdTypeManagementBulkAction";

		/// <summary>
		/// The current perspective
		/// </summary>
		private AdTypeManagementBulkActionPerspectiveEnum? _currentPerspective;

		/// <summary>
		/// The current init action
		/// </summary>
		private AdTypeManagementBulkActionInitActionEnum? _currentInitAction;


		/// <summary>
		/// Maps the current perspective to the toolbar entry that shows as selected. Any
		/// perspective other than Activate, Deactivate or Delete returns null, and then no folder
		/// is selected.
		/// </summary>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
		{
			// The checks are independent comparisons on a nullable enum, so a null perspective
			// falls through to the null result.
			if(Model.CurrentPerspective == AdTypeManagementBulkActionPerspectiveEnum.Activate)
			{
				return PerpectiveFoldersEnum.TopActivate;
			}

			if(Model.CurrentPerspective == AdTypeManagementBulkActionPerspectiveEnum.Deactivate)
			{
				return PerpectiveFoldersEnum.TopDeactivate;
			}

			if(Model.CurrentPerspective == AdTypeManagementBulkActionPerspectiveEnum.Delete)
			{
				return PerpectiveFoldersEnum.TopDelete;
			}

			// Reached when the perspective is null or has no matching toolbar folder.
			return null;
		}

		/// <summary>
		/// Gets the name of the release
		/// </summary>
		/// <value>
		/// The name of the release
		/// </value>
		public override string ReleaseName
		{
			// The release name is fixed for this screen and does not depend on the model.
			get { return "Community"; }
		}

		/// <summary>
		/// Gets the name of the area
		/// </summary>
		/// <value>
		/// The name of the area
		/// </value>
		public override string AreaName
		{
			get { return AREA_NAME; }
		}

		/// <summary>
		/// Gets the name of the controller
		/// </summary>
		/// <value>
		/// The name of the controller
		/// </value>
		public override string ControllerName
		{
			get { return CONTROLLER_NAME; }
		}

		/// <summary>
		/// Gets the name of the view
		/// </summary>
		/// <value>
		/// The name of the view
		/// </value>
		public override string ViewName
		{
			get { return VIEW_NAME; }
		}

		/// <summary>
		/// Gets the screen code
		/// </summary>
		/// <value>
		/// The screen code
		/// </value>
		public override string ScreenCode
		{
			// The screen code is "Area.Release.Controller" in dotted form; the breadcrumb screen
			// codes listed in BreadCrumbAvailabledScreenCodes follow the same pattern.
			get { return "Community.Advertising.AdTypeManagementBulkAction"; }
		}

		/// <summary>
		/// Gets if the model storage is enabled
		/// </summary>
		/// <value>
		///   <c>true</c> if the model storage is enabled; otherwise, <c>false</c>
		/// </value>
		public override bool ModelStorageEnabled
		{
			// Returning false means this screen does not use model storage between requests, so
			// its state has to travel in the trigger arguments instead.
			get { return false; }
		}

		/// <summary>
		/// Gets the collection of arguments that applies for all themes, containing popups, in triggers
		/// </summary>
		/// <returns>
		/// The collection of arguments
		/// </returns>
		private MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			// Every trigger and popup gets the same arguments, so each action carries the full
			// search state: paging, ordering, the advanced filter fields and whether the advanced
			// panel is open. Adding a search field means adding it here as well, or it is lost
			// after an action.
			return new MVCViewArgumentCollection( new MVCViewArgument[] {
					new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
					new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
					new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced } },
					new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
					new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
					new MVCViewArgument() { Name = "startIdx", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
					new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
					new MVCViewArgument() { Name = "endIdx", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
					new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
					new MVCViewArgument() { Name = "displayAdvancedParams", AvoidEncode = true, Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true } },
					new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
					new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
					new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtName } },
					new MVCViewArgument() { Name = "format", Value = new MVCViewFormElementArgumentValue() { Element = () => _selFormat } },
					new MVCViewArgument() { Name = "displayTextOnly", Value = new MVCViewFormElementArgumentValue() { Element = () => _rdbgDisplayTextOnly } },
				} );
		}

		/// <summary>
		/// Gets The name of the Master Page
		/// </summary>
		/// <value>
		/// The master page name
		/// </value>
		protected override string MasterPageName
		{
			get
			{
				// The view is rendered inside the "Dashboard" master page; a different value
				// changes the layout the screen is hosted in.
				return "Dashboard";
			}
		}

		#region Main form

		/// <summary>
		/// The main form
		/// </summary>
		protected MVCViewForm _frmMainForm;

		#region Main table

		/// <summary>
		/// The main table
		/// </summary>
		protected MVCViewTable _tblMainTable;

		#region Top row

		/// <summary>
		/// The tr row top
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowTop;

		/// <summary>
		/// The td cell1
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;

		/// <summary>
		/// The TbPerpectiveFolders widget
		/// </summary>
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;

		/// <summary>
		/// The button with ID 'btnTopActivate'
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;

		/// <summary>
		/// The button with ID 'btnTopDeactivate'
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate;

		/// <summary>
		/// The button with ID 'btnTopDelete'
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;

		/// <summary>
		/// The button with ID 'btnClosePopUp'
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;

		/// <summary>
		/// The link with ID 'lnkBack'
		/// </summary>
		protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;


		#endregion

		#region Middle row

		/// <summary>
		/// The tr row middle
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddle;

		/// <summary>
		/// The td cell1
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;

		#region TblForm

		/// <summary>
		/// The TblForm
		/// </summary>
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;

		#region PageTitleRow

		/// <summary>
		/// The TrPageTitleRow
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;

		/// <summary>
		/// The TdCell1
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;

		/// <summary>
		/// The span with ID 'spnPageTitle'
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;


		#endregion

		#region WidgetRow

		/// <summary>
		/// The TrWidgetRow
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;

		/// <summary>
		/// The TdCell1
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;

		/// <summary>
		/// The SearchWidget
		/// </summary>
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;

		/// <summary>
		/// The input box for the element defined in property 'Query'
		/// </summary>
		protected MVCViewTextBox _txtAllWords2Search;

		/// <summary>
		/// The input box for the element defined in property 'Query' for the 'SearchWidget'.'Advanced search'
		/// </summary>
		protected MVCViewTextBox _txtAllWords2SearchAdvanced;

		/// <summary>
		/// The input box for the element defined in property 'Name' for the 'SearchWidget'.'Advanced search'
		/// </summary>
		protected MVCViewTextBox _txtName;

		/// <summary>
		/// The dropdown box for the element defined in property 'Format' for the 'SearchWidget'.'Advanced search'
		/// </summary>
		protected MVCViewSelect _selFormat;

		/// <summary>
		/// The radio button group for the element defined in property 'DisplayTextOnly' for the 'SearchWidget'.'Advanced search'
		/// </summary>
		protected MVCViewRadioButtonGroup _rdbgDisplayTextOnly;

		/// <summary>
		/// The button with ID 'btnGoButton' for the 'SearchWidget'.'Advanced search'
		/// </summary>
		protected MVCViewButton _btnGoButton;

		/// <summary>
		/// The button with ID 'btnSearchButton' for the 'SearchWidget'.'Advanced search'
		/// </summary>
		protected MVCViewButton _btnSearchButton;

		/// <summary>
		/// The link with ID 'lnkCollapseFields' for the 'SearchWidget'.'Advanced search'
		/// </summary>
		protected MVCViewLink _lnkCollapseFields;

		/// <summary>
		/// The link with ID 'lnkAdvancedSearch' for the 'SearchWidget'.'Advanced search'
		/// </summary>
		protected MVCViewLink _lnkAdvancedSearch;


		#endregion

		#region FormSeparatorRow1

		/// <summary>
		/// The FormSeparatorRow1
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;

		/// <summary>
		/// The TdCell1
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;


		#endregion

		#region TitleRow

		/// <summary>
		/// The TitleRow
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;

		/// <summary>
		/// The TdCell1
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;

		/// <summary>
		/// The span with ID 'spnAdvancedSearchTitle'
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;

		/// <summary>
		/// The span with ID 'spnQuickSearchTitle'
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;

		/// <summary>
		/// The span with ID 'spnFilteringOver'
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;

		/// <summary>
		/// The span with ID 'spnGridTitle'
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;

		/// <summary>
		/// The span with ID 'spnGridTitleEnd'
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;


		#endregion

		#region SearchFriendlyText

		/// <summary>
		/// The SearchFriendlyText
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;

		/// <summary>
		/// The TdCell1
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;









		#endregion

		#region Grid/ResultsetRow

		/// <summary>
		/// The GridRow
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;

		/// <summary>
		/// The TdCell1
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;

		/// <summary>
		/// The link with ID 'lnkLinkChangePagingStyle'
		/// </summary>
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;

		/// <summary>
		/// The Grid
		/// </summary>
		protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;

		/// <summary>
		/// The link with ID 'lnkLinkChangePagingStyle'
		/// </summary>
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;


		#endregion

		#region FormSeparatorRow2

		/// <summary>
		/// The FormSeparatorRow2
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;

		/// <summary>
		/// The TdCell1
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;


		#endregion


		#endregion


		#endregion

		#region Bottom row

		/// <summary>
		/// The tr row bottom
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowBottom;

		/// <summary>
		/// The td cell1
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;

		/// <summary>
		/// The TbPerpectiveFolders widget
		/// </summary>
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;

		/// <summary>
		/// The button with ID 'btnTopActivate'
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;

		/// <summary>
		/// The button with ID 'btnTopDeactivate'
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;

		/// <summary>
		/// The button with ID 'btnTopDelete'
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;

		/// <summary>
		/// The button with ID 'btnClosePopUp'
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;

		/// <summary>
		/// The link with ID 'lnkBack'
		/// </summary>
		protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;


		#endregion


		#endregion


		#endregion

		#region Trigger arguments

		#region activate

		/// <summary>
		/// The '@allWords2Search' parameter of the 'activate' trigger
		/// </summary>
		private string _activateAllWords2Search;

		/// <summary>
		/// The '@pageNumber' parameter of the 'activate' trigger
		/// </summary>
		private int? _activatePageNumber;

		/// <summary>
		/// The '@startIdx' parameter of the 'activate' trigger
		/// </summary>
		private long? _activateStartIdx;

		/// <summary>
		/// The '@endIdx' parameter of the 'activate' trigger
		/// </summary>
		private long? _activateEndIdx;

		/// <summary>
		/// The '@currentPagingStyle' parameter of the 'activate' trigger
		/// </summary>
		private int? _activateCurrentPagingStyle;

		/// <summary>
		/// The '@displayAdvancedParams' parameter of the 'activate' trigger
		/// </summary>
		private bool? _activateDisplayAdvancedParams;

		/// <summary>
		/// The '@orderParam' parameter of the 'activate' trigger
		/// </summary>
		private AdTypeSearchOrderParamDataContract? _activateOrderParam;

		/// <summary>
		/// The '@searchExecuted' parameter of the 'activate' trigger
		/// </summary>
		private bool? _activateSearchExecuted;

		/// <summary>
		/// The '@name' parameter of the 'activate' trigger
		/// </summary>
		private string _activateName;

		/// <summary>
		/// The '@format' parameter of the 'activate' trigger
		/// </summary>
		private AdTypeFormatTypeDataContract? _activateFormat;

		/// <summary>
		/// The '@displayTextOnly' parameter of the 'activate' trigger
		/// </summary>
		private bool? _activateDisplayTextOnly;


		#endregion

		#region deactivate

		/// <summary>
		/// The '@allWords2Search' parameter of the 'deactivate' trigger
		/// </summary>
		private string _deactivateAllWords2Search;

		/// <summary>
		/// The '@pageNumber' parameter of the 'deactivate' trigger
		/// </summary>
		private int? _deactivatePageNumber;

		/// <summary>
		/// The '@startIdx' parameter of the 'deactivate' trigger
		/// </summary>
		private long? _deactivateStartIdx;

		/// <summary>
		/// The '@endIdx' parameter of the 'deactivate' trigger
		/// </summary>
		private long? _deactivateEndIdx;

		/// <summary>
		/// The '@currentPagingStyle' parameter of the 'deactivate' trigger
		/// </summary>
		private int? _deactivateCurrentPagingStyle;

		/// <summary>
		/// The '@displayAdvancedParams' parameter of the 'deactivate' trigger
		/// </summary>
		private bool? _deactivateDisplayAdvancedParams;

		/// <summary>
		/// The '@orderParam' parameter of the 'deactivate' trigger
		/// </summary>
		private AdTypeSearchOrderParamDataContract? _deactivateOrderParam;

		/// <summary>
		/// The '@searchExecuted' parameter of the 'deactivate' trigger
		/// </summary>
		private bool? _deactivateSearchExecuted;

		/// <summary>
		/// The '@name' parameter of the 'deactivate' trigger
		/// </summary>
		private string _deactivateName;

		/// <summary>
		/// The '@format' parameter of the 'deactivate' trigger
		/// </summary>
		private AdTypeFormatTypeDataContract? _deactivateFormat;

		/// <summary>
		/// The '@displayTextOnly' parameter of the 'deactivate' trigger
		/// </summary>
		private bool? _deactivateDisplayTextOnly;


		#endregion

		#region delete

		/// <summary>
		/// The '@allWords2Search' parameter of the 'delete' trigger
		/// </summary>
		private string _deleteAllWords2Search;

		/// <summary>
		/// The '@pageNumber' parameter of the 'delete' trigger
		/// </summary>
		private int? _deletePageNumber;

		/// <summary>
		/// The '@startIdx' parameter of the 'delete' trigger
		/// </summary>
		private long? _deleteStartIdx;

		/// <summary>
		/// The '@endIdx' parameter of the 'delete' trigger
		/// </summary>
		private long? _deleteEndIdx;

		/// <summary>
		/// The '@currentPagingStyle' parameter of the 'delete' trigger
		/// </summary>
		private int? _deleteCurrentPagingStyle;

		/// <summary>
		/// The '@displayAdvancedParams' parameter of the 'delete' trigger
		/// </summary>
		private bool? _deleteDisplayAdvancedParams;

		/// <summary>
		/// The '@orderParam' parameter of the 'delete' trigger
		/// </summary>
		private AdTypeSearchOrderParamDataContract? _deleteOrderParam;

		/// <summary>
		/// The '@searchExecuted' parameter of the 'delete' trigger
		/// </summary>
		private bool? _deleteSearchExecuted;

		/// <summary>
		/// The '@name' parameter of the 'delete' trigger
		/// </summary>
		private string _deleteName;

		/// <summary>
		/// The '@format' parameter of the 'delete' trigger
		/// </summary>
		private AdTypeFormatTypeDataContract? _deleteFormat;

		/// <summary>
		/// The '@displayTextOnly' parameter of the 'delete' trigger
		/// </summary>
		private bool? _deleteDisplayTextOnly;


		#endregion

		#region change-paging-style

		/// <summary>
		/// The '@allWords2Search' parameter of the 'change-paging-style' trigger
		/// </summary>
		private string _changePagingStyleAllWords2Search;

		/// <summary>
		/// The '@pageNumber' parameter of the 'change-paging-style' trigger
		/// </summary>
		private int? _changePagingStylePageNumber;

		/// <summary>
		/// The '@startIdx' parameter of the 'change-paging-style' trigger
		/// </summary>
		private long? _changePagingStyleStartIdx;

		/// <summary>
		/// The '@endIdx' parameter of the 'change-paging-style' trigger
		/// </summary>
		private long? _changePagingStyleEndIdx;

		/// <summary>
		/// The '@currentPagingStyle' parameter of the 'change-paging-style' trigger
		/// </summary>
		private int? _changePagingStyleCurrentPagingStyle;

		/// <summary>
		/// The '@displayAdvancedParams' parameter of the 'change-paging-style' trigger
		/// </summary>
		private bool? _changePagingStyleDisplayAdvancedParams;

		/// <summary>
		/// The '@orderParam' parameter of the 'change-paging-style' trigger
		/// </summary>
		private AdTypeSearchOrderParamDataContract? _changePagingStyleOrderParam;

		/// <summary>
		/// The '@searchExecuted' parameter of the 'change-paging-style' trigger
		/// </summary>
		private bool? _changePagingStyleSearchExecuted;

		/// <summary>
		/// The '@name' parameter of the 'change-paging-style' trigger
		/// </summary>
		private string _changePagingStyleName;

		/// <summary>
		/// The '@format' parameter of the 'change-paging-style' trigger
		/// </summary>
		private AdTypeFormatTypeDataContract? _changePagingStyleFormat;

		/// <summary>
		/// The '@displayTextOnly' parameter of the 'change-paging-style' trigger
		/// </summary>
		private bool? _changePagingStyleDisplayTextOnly;


		#endregion

		#region resultList-goToPage

		/// <summary>
		/// The '@allWords2Search' parameter of the 'resultList-goToPage' trigger
		/// </summary>
		private string _resultListGoToPageAllWords2Search;

		/// <summary>
		/// The '@pageNumber' parameter of the 'resultList-goToPage' trigger
		/// </summary>
		private int? _resultListGoToPagePageNumber;

		/// <summary>
		/// The '@startIdx' parameter of the 'resultList-goToPage' trigger
		/// </summary>
		private long? _resultListGoToPageStartIdx;

		/// <summary>
		/// The '@endIdx' parameter of the 'resultList-goToPage' trigger
		/// </summary>
		private long? _resultListGoToPageEndIdx;

		/// <summary>
		/// The '@currentPagingStyle' parameter of the 'resultList-goToPage' trigger
		/// </summary>
		private int? _resultListGoToPageCurrentPagingStyle;

		/// <summary>
		/// The '@displayAdvancedParams' parameter of the 'resultList-goToPage' trigger
		/// </summary>
		private bool? _resultListGoToPageDisplayAdvancedParams;

		/// <summary>
		/// The '@orderParam' parameter of the 'resultList-goToPage' trigger
		/// </summary>
		private AdTypeSearchOrderParamDataContract? _resultListGoToPageOrderParam;

		/// <summary>
		/// The '@searchExecuted' parameter of the 'resultList-goToPage' trigger
		/// </summary>
		private bool? _resultListGoToPageSearchExecuted;

		/// <summary>
		/// The '@name' parameter of the 'resultList-goToPage' trigger
		/// </summary>
		private string _resultListGoToPageName;

		/// <summary>
		/// The '@format' parameter of the 'resultList-goToPage' trigger
		/// </summary>
		private AdTypeFormatTypeDataContract? _resultListGoToPageFormat;

		/// <summary>
		/// The '@displayTextOnly' parameter of the 'resultList-goToPage' trigger
		/// </summary>
		private bool? _resultListGoToPageDisplayTextOnly;


		#endregion

		#region save-search-ajax














		#endregion

		#region quick-search-ajax




		#endregion

		#region advanced-search-ajax













		#endregion


		#endregion

		#region Popup controllers and models

		#region Models

		/// <summary>
		/// Gets or sets the popup model for the popup controller 'SaveSearchAjaxPopup'
		/// </summary>
		/// <value>SaveSearchAjaxPopup model key</value>
		public string SaveSearchAjaxPopupModelKey
		{
			// The key is kept in the same field that holds the save-search-ajax trigger's
			// popupModelKey argument, so setting the property also changes that argument.
			get {return _saveSearchAjaxPopupModelKey;}
			set {_saveSearchAjaxPopupModelKey = value;}
		}
		#endregion
		#endregion

		#region Methods

		/// <summary>
		/// Initializes the main breadcrumb element
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			// The breadcrumb is built once per controller instance; later calls keep the existing
			// element and do not rebuild it from a changed perspective.
			if( _breadcrumb == null )
			{
				// The null argument and the empty list start the breadcrumb with no entries, so
				// only the title label added below appears in it.
				_breadcrumb = new MVCViewBreadCrumb(null)
				{
					Id = "breadcrumb",
					Controller = this,
					_list = new List<MVCViewElement>()
				};


				{
					// Builds the resource key from the perspective name, so for the Delete
					// perspective the key ends in "Delete_Title"; renaming a perspective enum
					// member changes the key looked up.
					MVCViewLabel label = new MVCViewLabel("Community.Advertising.AdTypeManagementBulkAction." + Model.CurrentPerspective + "_Title")
					{
						Controller = this,
						CssClass = "BreadCrumbLabel"
					};
					// The text is a delegate, so the placeholder is resolved when the label is
					// rendered rather than when the breadcrumb is built, and it reflects the model
					// state at render time.
					label.Text = new DelegateValueWrapper<string>(() =>
					{
						// Passes the label itself so the placeholder resolution can act on the
						// element that will show the value.
						return InitializePerspectivePlaceholderValue("Title", label).Value;
					});
					// The title label is the only entry added, so this screen's breadcrumb shows a
					// single item.
					_breadcrumb._list.Add(label);
				}


				// The view reads the breadcrumb through this ViewData key, so the key must match
				// what the master page or view expects.
				ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}

		/// <summary>
		/// Stays null until BreadCrumbAvailabledScreenCodes is first called.
		/// </summary>
		private List<String> availableScreenCodes;

		/// <summary>
		/// Returns the breadcrumb available screencodes
		/// </summary>
		/// <returns>The collection of screen codes relevant for breadcrumb generation</returns>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// The list is created lazily and cached, so every call returns the same instance, and
			// changes a caller makes to it persist for the life of the controller.
			if( availableScreenCodes == null )
			{
				availableScreenCodes = new List<string>();
				// Only the AdTypeManagement screen code is listed, so that screen is the only
				// other one taken into account when the breadcrumb trail is generated.
				availableScreenCodes.Add("Community.Advertising.AdTypeManagement");
			}

			return availableScreenCodes;
		}

		#endregion
	}
}
