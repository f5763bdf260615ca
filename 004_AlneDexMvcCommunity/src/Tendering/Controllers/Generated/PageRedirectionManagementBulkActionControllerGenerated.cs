using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Schema;
using System.Security.Cryptography;

using Fenlalio.Translator.Mvc;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderer;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering;






namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{	/// <summary>
	/// Controller for PageRedirectionManagementBulkAction presentation form
	/// </summary>
	[Fenlalio.CommonLibrary.WindsorBase.Attributes.ComponentSetup(
		RequireExplicitTypeName = false,
		SkipRegistration = true)]
	public abstract partial class PageRedirectionManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementBulkActionModel>
	{
		private const string AREA_NAME = "Tendering";
		/// <summary>
		/// The controller and view names are the same string. Both are exposed through the
		/// properties below and must match the routed controller name and the view file name.
		/// </summary>
		private const string CONTROLLER_NAME = "PageRedirectionManagementBulkAction";
		private const string VIEW_NAME = "PageRedirectionManagementBulkAction";
		
		
	
	
	
		#region Backing fields
		/// <summary>
		/// Both backing fields are nullable, so null marks a value that has not been set yet.
		/// </summary>
		private PageRedirectionManagementBulkActionPerspectiveEnum? _currentPerspective;
		private PageRedirectionManagementBulkActionInitActionEnum? _currentInitAction;
		#endregion
		
		#region Components
		/// <summary>
		/// Root Form for this presentation
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		/// <summary>
		/// Main table container
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
		/// <summary>
		/// Main table row
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		/// <summary>
		/// The top toolbar. It holds the same set of buttons as the bottom toolbar at
		/// _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv. A change to one set usually needs
		/// the same change in the other.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopCancel;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
		/// <summary>
		/// Main table row
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
		/// <summary>
		/// Form contents table
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		/// <summary>
		/// Page title
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
		/// <summary>
		/// widget row
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		/// <summary>
		/// The quick search text box. _txtAllWords2SearchAdvanced holds the same search text for
		/// the advanced form.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtId;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtTitle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbActiveFrom;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbActiveUntil;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selStatus;
		/// <summary>
		/// Search
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoButton;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;
		/// <summary>
		/// Form Separator Row - Headers seperator
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
		/// <summary>
		/// Title Row - This is the title background row
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
		/// <summary>
		/// Friendly Search Text Row - This row contains the friendly search by text contents
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
		/// <summary>
		/// Friendly Search Text Table - This table contains friendly text in left table cell and rest and search again in right table cell
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
		/// <summary>
		/// Data Row - This is the main data holder row where the list of items is displayed
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
		/// <summary>
		/// The result grid. Its own paging style link is separate from the one in the row cell
		/// above it.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
		/// <summary>
		/// Form Separator Row - Contents - hierarchy separator
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
		/// <summary>
		/// Main table row
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
		/// <summary>
		/// The bottom copy of the top toolbar, with the same Delete, Cancel, close pop-up and back
		/// controls.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopCancel;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
		#endregion
		
		#region Event handler parameters
		/// <summary>
		/// Event action parameter for event DeleteEvent
		/// </summary>
		private string _deleteAllWords2Search;
		/// <summary>
		/// Event action parameter for event DeleteEvent
		/// </summary>
		private int? _deletePageNumber;
		/// <summary>
		/// Event action parameter for event DeleteEvent
		/// </summary>
		private long? _deleteStartIdx;
		/// <summary>
		/// Event action parameter for event DeleteEvent
		/// </summary>
		private long? _deleteEndIdx;
		/// <summary>
		/// Event action parameter for event DeleteEvent
		/// </summary>
		private int? _deleteCurrentPagingStyle;
		/// <summary>
		/// Event action parameter for event DeleteEvent
		/// </summary>
		private bool? _deleteDisplayAdvancedParams;
		/// <summary>
		/// Event action parameter for event DeleteEvent
		/// </summary>
		private SearchOrderParamDataContract? _deleteOrderParam;
		/// <summary>
		/// Event action parameter for event DeleteEvent
		/// </summary>
		private bool? _deleteSearchExecuted;
		/// <summary>
		/// Event action parameter for event DeleteEvent
		/// </summary>
		private long? _deleteId;
		/// <summary>
		/// Event action parameter for event DeleteEvent
		/// </summary>
		private string _deleteTitle;
		/// <summary>
		/// Event action parameter for event DeleteEvent
		/// </summary>
		private DateTime? _deleteActiveFrom;
		/// <summary>
		/// Event action parameter for event DeleteEvent
		/// </summary>
		private DateTime? _deleteActiveUntil;
		/// <summary>
		/// Event action parameter for event DeleteEvent
		/// </summary>
		private RedirectionStatusDataContract? _deleteStatus;
		/// <summary>
		/// Event action parameter for event CancelEvent
		/// </summary>
		private string _cancelAllWords2Search;
		/// <summary>
		/// Event action parameter for event CancelEvent
		/// </summary>
		private int? _cancelPageNumber;
		/// <summary>
		/// Event action parameter for event CancelEvent
		/// </summary>
		private long? _cancelStartIdx;
		/// <summary>
		/// Event action parameter for event CancelEvent
		/// </summary>
		private long? _cancelEndIdx;
		/// <summary>
		/// Event action parameter for event CancelEvent
		/// </summary>
		private int? _cancelCurrentPagingStyle;
		/// <summary>
		/// Event action parameter for event CancelEvent
		/// </summary>
		private bool? _cancelDisplayAdvancedParams;
		/// <summary>
		/// Event action parameter for event CancelEvent
		/// </summary>
		private SearchOrderParamDataContract? _cancelOrderParam;
		/// <summary>
		/// Event action parameter for event CancelEvent
		/// </summary>
		private bool? _cancelSearchExecuted;
		/// <summary>
		/// Event action parameter for event CancelEvent
		/// </summary>
		private long? _cancelId;
		/// <summary>
		/// Event action parameter for event CancelEvent
		/// </summary>
		private string _cancelTitle;
		/// <summary>
		/// Event action parameter for event CancelEvent
		/// </summary>
		private DateTime? _cancelActiveFrom;
		/// <summary>
		/// Event action parameter for event CancelEvent
		/// </summary>
		private DateTime? _cancelActiveUntil;
		/// <summary>
		/// Event action parameter for event CancelEvent
		/// </summary>
		private RedirectionStatusDataContract? _cancelStatus;
		/// <summary>
		/// Event action parameter for event ChangePagingStyleEvent
		/// </summary>
		private string _changePagingStyleAllWords2Search;
		/// <summary>
		/// Event action parameter for event ChangePagingStyleEvent
		/// </summary>
		private int? _changePagingStylePageNumber;
		/// <summary>
		/// Event action parameter for event ChangePagingStyleEvent
		/// </summary>
		private long? _changePagingStyleStartIdx;
		/// <summary>
		/// Event action parameter for event ChangePagingStyleEvent
		/// </summary>
		private long? _changePagingStyleEndIdx;
		/// <summary>
		/// Event action parameter for event ChangePagingStyleEvent
		/// </summary>
		private int? _changePagingStyleCurrentPagingStyle;
		/// <summary>
		/// Event action parameter for event ChangePagingStyleEvent
		/// </summary>
		private bool? _changePagingStyleDisplayAdvancedParams;
		/// <summary>
		/// Event action parameter for event ChangePagingStyleEvent
		/// </summary>
		private SearchOrderParamDataContract? _changePagingStyleOrderParam;
		/// <summary>
		/// Event action parameter for event ChangePagingStyleEvent
		/// </summary>
		private bool? _changePagingStyleSearchExecuted;
		/// <summary>
		/// Event action parameter for event ChangePagingStyleEvent
		/// </summary>
		private long? _changePagingStyleId;
		/// <summary>
		/// Event action parameter for event ChangePagingStyleEvent
		/// </summary>
		private string _changePagingStyleTitle;
		/// <summary>
		/// Event action parameter for event ChangePagingStyleEvent
		/// </summary>
		private DateTime? _changePagingStyleActiveFrom;
		/// <summary>
		/// Event action parameter for event ChangePagingStyleEvent
		/// </summary>
		private DateTime? _changePagingStyleActiveUntil;
		/// <summary>
		/// Event action parameter for event ChangePagingStyleEvent
		/// </summary>
		private RedirectionStatusDataContract? _changePagingStyleStatus;
		/// <summary>
		/// Event action parameter for event ResultListGoToPageEvent
		/// </summary>
		private string _resultListGoToPageAllWords2Search;
		/// <summary>
		/// Event action parameter for event ResultListGoToPageEvent
		/// </summary>
		private int? _resultListGoToPagePageNumber;
		/// <summary>
		/// Event action parameter for event ResultListGoToPageEvent
		/// </summary>
		private long? _resultListGoToPageStartIdx;
		/// <summary>
		/// Event action parameter for event ResultListGoToPageEvent
		/// </summary>
		private long? _resultListGoToPageEndIdx;
		/// <summary>
		/// Event action parameter for event ResultListGoToPageEvent
		/// </summary>
		private int? _resultListGoToPageCurrentPagingStyle;
		/// <summary>
		/// Event action parameter for event ResultListGoToPageEvent
		/// </summary>
		private bool? _resultListGoToPageDisplayAdvancedParams;
		/// <summary>
		/// Event action parameter for event ResultListGoToPageEvent
		/// </summary>
		private SearchOrderParamDataContract? _resultListGoToPageOrderParam;
		/// <summary>
		/// Event action parameter for event ResultListGoToPageEvent
		/// </summary>
		private bool? _resultListGoToPageSearchExecuted;
		/// <summary>
		/// Event action parameter for event ResultListGoToPageEvent
		/// </summary>
		private long? _resultListGoToPageId;
		/// <summary>
		/// Event action parameter for event ResultListGoToPageEvent
		/// </summary>
		private string _resultListGoToPageTitle;
		/// <summary>
		/// Event action parameter for event ResultListGoToPageEvent
		/// </summary>
		private DateTime? _resultListGoToPageActiveFrom;
		/// <summary>
		/// Event action parameter for event ResultListGoToPageEvent
		/// </summary>
		private DateTime? _resultListGoToPageActiveUntil;
		/// <summary>
		/// Event action parameter for event ResultListGoToPageEvent
		/// </summary>
		private RedirectionStatusDataContract? _resultListGoToPageStatus;
		/// <summary>
		/// Event action parameter for event SaveSearchAjaxEvent
		/// </summary>
		private string _saveSearchAjaxPopupModelKey;
		/// <summary>
		/// Event action parameter for event SaveSearchAjaxEvent
		/// </summary>
		private string _saveSearchAjaxAllWords2Search;
		/// <summary>
		/// Event action parameter for event SaveSearchAjaxEvent
		/// </summary>
		private int? _saveSearchAjaxPageNumber;
		/// <summary>
		/// Event action parameter for event SaveSearchAjaxEvent
		/// </summary>
		private long? _saveSearchAjaxStartIdx;
		/// <summary>
		/// Event action parameter for event SaveSearchAjaxEvent
		/// </summary>
		private long? _saveSearchAjaxEndIdx;
		/// <summary>
		/// Event action parameter for event SaveSearchAjaxEvent
		/// </summary>
		private int? _saveSearchAjaxCurrentPagingStyle;
		/// <summary>
		/// Event action parameter for event SaveSearchAjaxEvent
		/// </summary>
		private bool? _saveSearchAjaxDisplayAdvancedParams;
		/// <summary>
		/// Event action parameter for event SaveSearchAjaxEvent
		/// </summary>
		private SearchOrderParamDataContract? _saveSearchAjaxOrderParam;
		/// <summary>
		/// Event action parameter for event SaveSearchAjaxEvent
		/// </summary>
		private bool? _saveSearchAjaxSearchExecuted;
		/// <summary>
		/// Event action parameter for event SaveSearchAjaxEvent
		/// </summary>
		private long? _saveSearchAjaxId;
		/// <summary>
		/// Event action parameter for event SaveSearchAjaxEvent
		/// </summary>
		private string _saveSearchAjaxTitle;
		/// <summary>
		/// Event action parameter for event SaveSearchAjaxEvent
		/// </summary>
		private DateTime? _saveSearchAjaxActiveFrom;
		/// <summary>
		/// Event action parameter for event SaveSearchAjaxEvent
		/// </summary>
		private DateTime? _saveSearchAjaxActiveUntil;
		/// <summary>
		/// Event action parameter for event SaveSearchAjaxEvent
		/// </summary>
		private RedirectionStatusDataContract? _saveSearchAjaxStatus;
		/// <summary>
		/// Event action parameter for event QuickSearchAjaxEvent
		/// </summary>
		private string _quickSearchAjaxAllWords2Search;
		/// <summary>
		/// Event action parameter for event QuickSearchAjaxEvent
		/// </summary>
		private bool? _quickSearchAjaxDisplayAdvancedParams;
		/// <summary>
		/// Event action parameter for event AdvancedSearchAjaxEvent
		/// </summary>
		private string _advancedSearchAjaxAllWords2Search;
		/// <summary>
		/// Event action parameter for event AdvancedSearchAjaxEvent
		/// </summary>
		private int? _advancedSearchAjaxPageNumber;
		/// <summary>
		/// Event action parameter for event AdvancedSearchAjaxEvent
		/// </summary>
		private long? _advancedSearchAjaxStartIdx;
		/// <summary>
		/// Event action parameter for event AdvancedSearchAjaxEvent
		/// </summary>
		private long? _advancedSearchAjaxEndIdx;
		/// <summary>
		/// Event action parameter for event AdvancedSearchAjaxEvent
		/// </summary>
		private int? _advancedSearchAjaxCurrentPagingStyle;
		/// <summary>
		/// Event action parameter for event AdvancedSearchAjaxEvent
		/// </summary>
		private bool? _advancedSearchAjaxDisplayAdvancedParams;
		/// <summary>
		/// Event action parameter for event AdvancedSearchAjaxEvent
		/// </summary>
		private SearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
		/// <summary>
		/// Event action parameter for event AdvancedSearchAjaxEvent
		/// </summary>
		private bool? _advancedSearchAjaxSearchExecuted;
		/// <summary>
		/// Event action parameter for event AdvancedSearchAjaxEvent
		/// </summary>
		private long? _advancedSearchAjaxId;
		/// <summary>
		/// Event action parameter for event AdvancedSearchAjaxEvent
		/// </summary>
		private string _advancedSearchAjaxTitle;
		/// <summary>
		/// Event action parameter for event AdvancedSearchAjaxEvent
		/// </summary>
		private DateTime? _advancedSearchAjaxActiveFrom;
		/// <summary>
		/// Event action parameter for event AdvancedSearchAjaxEvent
		/// </summary>
		private DateTime? _advancedSearchAjaxActiveUntil;
		/// <summary>
		/// Event action parameter for event AdvancedSearchAjaxEvent
		/// </summary>
		private RedirectionStatusDataContract? _advancedSearchAjaxStatus;
		#endregion
		
		private List<string> availableScreenCodes;
		

	
	
	
	
	
		
		/// <summary>
		/// Gets active item for perspective folders selector
		/// </summary>
		/// <returns>The selected value or null if none selected</returns>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
		{
			// Only the Delete and Cancel perspectives highlight a toolbar item. Any other
			// perspective, including no perspective, falls through to null, which leaves both
			// toolbar buttons unselected.
			if ( Model.CurrentPerspective == PageRedirectionManagementBulkActionPerspectiveEnum.Delete) {
				return PerpectiveFoldersEnum.TopDelete;
			}
			
			
			// This check and the one above test different enum values, so their order does not
			// change the result.
			if ( Model.CurrentPerspective == PageRedirectionManagementBulkActionPerspectiveEnum.Cancel) {
				return PerpectiveFoldersEnum.TopCancel;
			}
			
			
			return null;
		}
	
	
		#region Metadata properties
		/// <summary>
		/// Gets the name of the release to which this presentation belongs
		/// </summary>
		public override string ReleaseName
		{
			get { return "Community"; }
		}
		/// <summary>
		/// Gets the name of the area to which this presentation belongs
		/// </summary>
		public override string AreaName
		{
			get { return AREA_NAME; }
		}
		/// <summary>
		/// Gets the name of the controller that will control this presentation
		/// </summary>
		public override string ControllerName
		{
			get { return CONTROLLER_NAME; }
		}
		/// <summary>
		/// Gets the name of the view that will be rendered to represent this presentation
		/// </summary>
		public override string ViewName
		{
			get { return VIEW_NAME; }
		}
		/// <summary>
		/// Gets the code of the screen for this presentation
		/// </summary>
		public override string ScreenCode
		{
			// The screen code combines the release, area and controller names. Changing any of
			// those constants without also changing this string makes them disagree.
			get { return "Community.Tendering.PageRedirectionManagementBulkAction"; }
		}
		/// <summary>
		/// False turns off model storage for this screen in the base class. State that must survive
		/// a request therefore has to travel in the view arguments built below.
		/// </summary>
		public override bool ModelStorageEnabled
		{
			get { return false; }
		}
		#endregion
		
		/// <summary>
		/// Builds the argument set that client-side actions post back to the server. The names must
		/// match the parameter names of the receiving actions. Renaming one here without renaming
		/// it there leaves that value unbound on the server.
		/// </summary>
		private MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			return new MVCViewArgumentCollection(new MVCViewArgument[] {
				new MVCViewArgument() {
					// Values wrapped in StringValueWrapper are fixed from the model when this
					// collection is built. They are not re-read when the argument is later sent.
					Name = "perspective",
					Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
				},
				
				new MVCViewArgument() {
					Name = "initAction",
					Value = new StringValueWrapper(Model.InitAction.ToString()),
				},
				
				new MVCViewArgument() {
				    Name = "allWords2Search",
				    Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced }
				},
				
				new MVCViewArgument() {
					Name = "pageNumber",
					Value = new StringValueWrapper(Model.PageNumber.ToString()),
				},
				
				new MVCViewArgument() {
					Name = "startIndex",
					Value = new StringValueWrapper(Model.StartIndex.ToString()),
				},
				
				new MVCViewArgument() {
					Name = "startIdx",
					Value = new StringValueWrapper(Model.StartIndex.ToString()),
				},
				
				new MVCViewArgument() {
					Name = "endIndex",
					Value = new StringValueWrapper(Model.EndIndex.ToString()),
				},
				
				new MVCViewArgument() {
					Name = "endIdx",
					Value = new StringValueWrapper(Model.EndIndex.ToString()),
				},
				
				new MVCViewArgument() {
					Name = "currentPagingStyle",
					Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()),
				},
				
				new MVCViewArgument() {
					Name = "displayAdvancedParams",
					Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {
				    	AvoidCommas = true,
				    },
				    AvoidEncode = true,
				},
				
				new MVCViewArgument() {
					Name = "orderParam",
					Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()),
				},
				
				new MVCViewArgument() {
					Name = "searchExecuted",
					Value = new StringValueWrapper(Model.SearchExecuted.ToString()),
				},
				
				new MVCViewArgument() {
				    Name = "id",
				    Value = new MVCViewFormElementArgumentValue() { Element = () => _txtId }
				},
				
				new MVCViewArgument() {
				    Name = "title",
				    Value = new MVCViewFormElementArgumentValue() { Element = () => _txtTitle }
				},
				
				new MVCViewArgument() {
				    Name = "activeFrom",
				    Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbActiveFrom }
				},
				
				new MVCViewArgument() {
				    Name = "activeUntil",
				    Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbActiveUntil }
				},
				
				new MVCViewArgument() {
				    Name = "status",
				    Value = new MVCViewFormElementArgumentValue() { Element = () => _selStatus }
				},
			});
		}

		/// <summary>
		/// Gets the master page name
		/// </summary>
		protected override string MasterPageName
		{
			get { return "Dashboard"; }
		}
		
		/// <summary>
		/// Exposes the SaveSearchAjaxEvent pop-up model key as a public read and write property.
		/// Unlike the other event parameters, it can be reached from outside the class.
		/// </summary>
		public string SaveSearchAjaxPopupModelKey
		{
		    get { return _saveSearchAjaxPopupModelKey; }
		    set { _saveSearchAjaxPopupModelKey = value; }
		}
	}
}
