using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.Users.Models;
using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts.Users;
using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// The base generated controller class for 'PasswordPolicyManagementBulkAction' controller.
	/// </summary>
	public abstract partial class PasswordPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementBulkActionModel>
	{
		
		#region Constants, Fields, Enums & Constructor

		/// <summary>
		/// Name of the area where the current controller belongs.
		/// </summary>
		private const string AREA_NAME = "Users";
		
		/// <summary>
		/// Name of the controller that is being used to process the current request.
		/// </summary>
		private const string CONTROLLER_NAME = "PasswordPolicyManagementBulkAction";
		
		/// <summary>
		/// Name of the view to be rendered.
		/// </summary>
		private const string VIEW_NAME = "PasswordPolicyManagementBulkAction";
		
		/// <summary>
		/// Holds information about the current perspective.
		/// </summary>
		private PasswordPolicyManagementBulkActionPerspectiveEnum? _currentPerspective;
		
		/// <summary>
		/// Holds information about the current init action.
		/// </summary>
		private PasswordPolicyManagementBulkActionInitActionEnum? _currentInitAction;
		
		// ===================================================
		// START OF VIEW CLASS DESCRIPTION
		// ===================================================
		
		/// <summary>
		/// Holds the references to the MVC view form element.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		
		/// <summary>
		/// Holds the references to the MVC view table element.
		/// </summary>
		protected MVCViewTable _tblMainTable;
		
		/// <summary>
		/// Holds the references to the MVC view table row element.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowTop;
		
		/// <summary>
		/// Holds the references to the MVC view table cell element.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		
		/// <summary>
		/// Holds the references to the MVC view tool bar widget element.
		/// </summary>
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
		
		/// <summary>
		/// Holds the references to the MVC view button element.
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;
		
		/// <summary>
		/// Holds the references to the MVC view button element.
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate;
		
		/// <summary>
		/// Holds the references to the MVC view button element.
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopSetDefault;
		
		/// <summary>
		/// Holds the references to the MVC view button element.
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
		
		/// <summary>
		/// Holds the references to the MVC view link element.
		/// </summary>
		protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
		
		/// <summary>
		/// Holds the references to the MVC view table row element.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddle;
		
		/// <summary>
		/// Holds the references to the MVC view table cell element.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
		
		/// <summary>
		/// Holds the references to the MVC view table element.
		/// </summary>
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		
		/// <summary>
		/// Holds the references to the MVC view table row element.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
		
		/// <summary>
		/// Holds the references to the MVC view table cell element.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
		
		/// <summary>
		/// Holds the references to the MVC view span element.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
		
		/// <summary>
		/// Holds the references to the MVC view table row element.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
		
		/// <summary>
		/// Holds the references to the MVC view table cell element.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
		
		/// <summary>
		/// Holds the references to the MVC view search widget element.
		/// </summary>
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		
		/// <summary>
		/// Holds the references to the MVC view text box element.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2Search;
		
		/// <summary>
		/// Holds the references to the MVC view text box element.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2SearchAdvanced;
		
		/// <summary>
		/// Holds the references to the MVC view text box element.
		/// </summary>
		protected MVCViewTextBox _txtPolicyName;
		
		/// <summary>
		/// Holds the references to the MVC view select element.
		/// </summary>
		protected MVCViewSelect _selPortal;
		
		/// <summary>
		/// Holds the references to the MVC view select element.
		/// </summary>
		protected MVCViewSelect _selMarketplace;
		
		/// <summary>
		/// Holds the references to the MVC view lookup element.
		/// </summary>
		protected MVCViewLookup _lkpCompany;
		
		/// <summary>
		/// Holds the references to the MVC view hidden element.
		/// </summary>
		protected MVCViewHidden _hdnCompanyHidden;
		
		/// <summary>
		/// Holds the references to the MVC view text box element.
		/// </summary>
		protected MVCViewTextBox _txtCompanyText;
		
		/// <summary>
		/// Holds the references to the MVC view button element.
		/// </summary>
		protected MVCViewButton _btnCompanyButton;
		
		/// <summary>
		/// Holds the references to the MVC view span element.
		/// </summary>
		protected MVCViewSpan spnCompanyLookupSpanFriendlyId;
		
		/// <summary>
		/// Holds the references to the MVC view select element.
		/// </summary>
		protected MVCViewSelect _selState;
		
		/// <summary>
		/// Holds the references to the MVC view button element.
		/// </summary>
		protected MVCViewButton _btnGoButton;
		
		/// <summary>
		/// Holds the references to the MVC view button element.
		/// </summary>
		protected MVCViewButton _btnSearchButton;
		
		/// <summary>
		/// Holds the references to the MVC view link element.
		/// </summary>
		protected MVCViewLink _lnkCollapseFields;
		
		/// <summary>
		/// Holds the references to the MVC view link element.
		/// </summary>
		protected MVCViewLink _lnkAdvancedSearch;
		
		/// <summary>
		/// Holds the references to the MVC view table row element.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		
		/// <summary>
		/// Holds the references to the MVC view table cell element.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
		
		/// <summary>
		/// Holds the references to the MVC view table row element.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
		
		/// <summary>
		/// Holds the references to the MVC view table cell element.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		
		/// <summary>
		/// Holds the references to the MVC view span element.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
		
		/// <summary>
		/// Holds the references to the MVC view span element.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
		
		/// <summary>
		/// Holds the references to the MVC view span element.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
		
		/// <summary>
		/// Holds the references to the MVC view span element.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
		
		/// <summary>
		/// Holds the references to the MVC view span element.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
		
		/// <summary>
		/// Holds the references to the MVC view table row element.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
		
		/// <summary>
		/// Holds the references to the MVC view table cell element.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
		
		/// <summary>
		/// Holds the references to the MVC view table element.
		/// </summary>
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
		
		/// <summary>
		/// Holds the references to the MVC view table row element.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
		
		/// <summary>
		/// Holds the references to the MVC view table cell element.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
		
		/// <summary>
		/// Holds the references to the MVC view span ellipsis element.
		/// </summary>
		protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		
		/// <summary>
		/// Holds the references to the MVC view table cell element.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		
		/// <summary>
		/// Holds the references to the MVC view link element.
		/// </summary>
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
		
		/// <summary>
		/// Holds the references to the MVC view link element.
		/// </summary>
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
		
		/// <summary>
		/// Holds the references to the MVC view table row element.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
		
		/// <summary>
		/// Holds the references to the MVC view table cell element.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
		
		/// <summary>
		/// Holds the references to the MVC view link element.
		/// </summary>
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
		
		/// <summary>
		/// Holds the references to the MVC view grid element.
		/// </summary>
		protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		
		/// <summary>
		/// Holds the references to the MVC view link element.
		/// </summary>
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
		
		/// <summary>
		/// Holds the references to the MVC view table row element.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
		
		/// <summary>
		/// Holds the references to the MVC view table cell element.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
		
		/// <summary>
		/// Holds the references to the MVC view table row element.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowBottom;
		
		/// <summary>
		/// Holds the references to the MVC view table cell element.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
		
		/// <summary>
		/// Holds the references to the MVC view tool bar widget element.
		/// </summary>
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
		
		/// <summary>
		/// Holds the references to the MVC view button element.
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;
		
		/// <summary>
		/// Holds the references to the MVC view button element.
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;
		
		/// <summary>
		/// Holds the references to the MVC view button element.
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopSetDefault;
		
		/// <summary>
		/// Holds the references to the MVC view button element.
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
		
		/// <summary>
		/// Holds the references to the MVC view link element.
		/// </summary>
		protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
		
		// ===================================================
		// END OF VIEW CLASS DESCRIPTION
		// ===================================================
		#endregion
		#region Model Properties
		
		/// <summary>
		/// Holds information about the invocation of the Activate action.
		/// </summary>
		private string _activateAllWords2Search;
		
		/// <summary>
		/// Holds information about the invocation of the Activate action.
		/// </summary>
		private int? _activatePageNumber;
		
		/// <summary>
		/// Holds information about the invocation of the Activate action.
		/// </summary>
		private long? _activateStartIdx;
		
		/// <summary>
		/// Holds information about the invocation of the Activate action.
		/// </summary>
		private long? _activateEndIdx;
		
		/// <summary>
		/// Holds information about the invocation of the Activate action.
		/// </summary>
		private int? _activateCurrentPagingStyle;
		
		/// <summary>
		/// Holds information about the invocation of the Activate action.
		/// </summary>
		private bool? _activateDisplayAdvancedParams;
		
		/// <summary>
		/// Holds information about the invocation of the Activate action.
		/// </summary>
		private PasswordPolicySearchOrderParamDataContract? _activateOrderParam;
		
		/// <summary>
		/// Holds information about the invocation of the Activate action.
		/// </summary>
		private bool? _activateSearchExecuted;
		
		/// <summary>
		/// Holds information about the invocation of the Activate action.
		/// </summary>
		private string _activatePolicyName;
		
		/// <summary>
		/// Holds information about the invocation of the Activate action.
		/// </summary>
		private string _activatePortal;
		
		/// <summary>
		/// Holds information about the invocation of the Activate action.
		/// </summary>
		private string _activateMarketplace;
		
		/// <summary>
		/// Holds information about the invocation of the Activate action.
		/// </summary>
		private long? _activateCompany;
		
		/// <summary>
		/// Holds information about the invocation of the Activate action.
		/// </summary>
		private string _activateCompanyText;
		
		/// <summary>
		/// Holds information about the invocation of the Activate action.
		/// </summary>
		private BaseStateDataContract? _activateState;
		
		/// <summary>
		/// Holds information about the invocation of the Deactivate action.
		/// </summary>
		private string _deactivateAllWords2Search;
		
		/// <summary>
		/// Holds information about the invocation of the Deactivate action.
		/// </summary>
		private int? _deactivatePageNumber;
		
		/// <summary>
		/// Holds information about the invocation of the Deactivate action.
		/// </summary>
		private long? _deactivateStartIdx;
		
		/// <summary>
		/// Holds information about the invocation of the Deactivate action.
		/// </summary>
		private long? _deactivateEndIdx;
		
		/// <summary>
		/// Holds information about the invocation of the Deactivate action.
		/// </summary>
		private int? _deactivateCurrentPagingStyle;
		
		/// <summary>
		/// Holds information about the invocation of the Deactivate action.
		/// </summary>
		private bool? _deactivateDisplayAdvancedParams;
		
		/// <summary>
		/// Holds information about the invocation of the Deactivate action.
		/// </summary>
		private PasswordPolicySearchOrderParamDataContract? _deactivateOrderParam;
		
		/// <summary>
		/// Holds information about the invocation of the Deactivate action.
		/// </summary>
		private bool? _deactivateSearchExecuted;
		
		/// <summary>
		/// Holds information about the invocation of the Deactivate action.
		/// </summary>
		private string _deactivatePolicyName;
		
		/// <summary>
		/// Holds information about the invocation of the Deactivate action.
		/// </summary>
		private string _deactivatePortal;
		
		/// <summary>
		/// Holds information about the invocation of the Deactivate action.
		/// </summary>
		private string _deactivateMarketplace;
		
		/// <summary>
		/// Holds information about the invocation of the Deactivate action.
		/// </summary>
		private long? _deactivateCompany;
		
		/// <summary>
		/// Holds information about the invocation of the Deactivate action.
		/// </summary>
		private string _deactivateCompanyText;
		
		/// <summary>
		/// Holds information about the invocation of the Deactivate action.
		/// </summary>
		private BaseStateDataContract? _deactivateState;
		
		/// <summary>
		/// Holds information about the invocation of the SetDefault action.
		/// </summary>
		private string _setDefaultAllWords2Search;
		
		/// <summary>
		/// Holds information about the invocation of the SetDefault action.
		/// </summary>
		private int? _setDefaultPageNumber;
		
		/// <summary>
		/// Holds information about the invocation of the SetDefault action.
		/// </summary>
		private long? _setDefaultStartIdx;
		
		/// <summary>
		/// Holds information about the invocation of the SetDefault action.
		/// </summary>
		private long? _setDefaultEndIdx;
		
		/// <summary>
		/// Holds information about the invocation of the SetDefault action.
		/// </summary>
		private int? _setDefaultCurrentPagingStyle;
		
		/// <summary>
		/// Holds information about the invocation of the SetDefault action.
		/// </summary>
		private bool? _setDefaultDisplayAdvancedParams;
		
		/// <summary>
		/// Holds information about the invocation of the SetDefault action.
		/// </summary>
		private PasswordPolicySearchOrderParamDataContract? _setDefaultOrderParam;
		
		/// <summary>
		/// Holds information about the invocation of the SetDefault action.
		/// </summary>
		private bool? _setDefaultSearchExecuted;
		
		/// <summary>
		/// Holds information about the invocation of the SetDefault action.
		/// </summary>
		private string _setDefaultPolicyName;
		
		/// <summary>
		/// Holds information about the invocation of the SetDefault action.
		/// </summary>
		private string _setDefaultPortal;
		
		/// <summary>
		/// Holds information about the invocation of the SetDefault action.
		/// </summary>
		private string _setDefaultMarketplace;
		
		/// <summary>
		/// Holds information about the invocation of the SetDefault action.
		/// </summary>
		private long? _setDefaultCompany;
		
		/// <summary>
		/// Holds information about the invocation of the SetDefault action.
		/// </summary>
		private string _setDefaultCompanyText;
		
		/// <summary>
		/// Holds information about the invocation of the SetDefault action.
		/// </summary>
		private BaseStateDataContract? _setDefaultState;
		
		/// <summary>
		/// Holds information about the invocation of the ChangePagingStyle action.
		/// </summary>
		private string _changePagingStyleAllWords2Search;
		
		/// <summary>
		/// Holds information about the invocation of the ChangePagingStyle action.
		/// </summary>
		private int? _changePagingStylePageNumber;
		
		/// <summary>
		/// Holds information about the invocation of the ChangePagingStyle action.
		/// </summary>
		private long? _changePagingStyleStartIdx;
		
		/// <summary>
		/// Holds information about the invocation of the ChangePagingStyle action.
		/// </summary>
		private long? _changePagingStyleEndIdx;
		
		/// <summary>
		/// Holds information about the invocation of the ChangePagingStyle action.
		/// </summary>
		private int? _changePagingStyleCurrentPagingStyle;
		
		/// <summary>
		/// Holds information about the invocation of the ChangePagingStyle action.
		/// </summary>
		private bool? _changePagingStyleDisplayAdvancedParams;
		
		/// <summary>
		/// Holds information about the invocation of the ChangePagingStyle action.
		/// </summary>
		private PasswordPolicySearchOrderParamDataContract? _changePagingStyleOrderParam;
		
		/// <summary>
		/// Holds information about the invocation of the ChangePagingStyle action.
		/// </summary>
		private bool? _changePagingStyleSearchExecuted;
		
		/// <summary>
		/// Holds information about the invocation of the ChangePagingStyle action.
		/// </summary>
		private string _changePagingStylePolicyName;
		
		/// <summary>
		/// Holds information about the invocation of the ChangePagingStyle action.
		/// </summary>
		private string _changePagingStylePortal;
		
		/// <summary>
		/// Holds information about the invocation of the ChangePagingStyle action.
		/// </summary>
		private string _changePagingStyleMarketplace;
		
		/// <summary>
		/// Holds information about the invocation of the ChangePagingStyle action.
		/// </summary>
		private long? _changePagingStyleCompany;
		
		/// <summary>
		/// Holds information about the invocation of the ChangePagingStyle action.
		/// </summary>
		private string _changePagingStyleCompanyText;
		
		/// <summary>
		/// Holds information about the invocation of the ChangePagingStyle action.
		/// </summary>
		private BaseStateDataContract? _changePagingStyleState;
		
		/// <summary>
		/// Holds information about the invocation of the ResultListGoToPage action.
		/// </summary>
		private string _resultListGoToPageAllWords2Search;
		
		/// <summary>
		/// Holds information about the invocation of the ResultListGoToPage action.
		/// </summary>
		private int? _resultListGoToPagePageNumber;
		
		/// <summary>
		/// Holds information about the invocation of the ResultListGoToPage action.
		/// </summary>
		private long? _resultListGoToPageStartIdx;
		
		/// <summary>
		/// Holds information about the invocation of the ResultListGoToPage action.
		/// </summary>
		private long? _resultListGoToPageEndIdx;
		
		/// <summary>
		/// Holds information about the invocation of the ResultListGoToPage action.
		/// </summary>
		private int? _resultListGoToPageCurrentPagingStyle;
		
		/// <summary>
		/// Holds information about the invocation of the ResultListGoToPage action.
		/// </summary>
		private bool? _resultListGoToPageDisplayAdvancedParams;
		
		/// <summary>
		/// Holds information about the invocation of the ResultListGoToPage action.
		/// </summary>
		private PasswordPolicySearchOrderParamDataContract? _resultListGoToPageOrderParam;
		
		/// <summary>
		/// Holds information about the invocation of the ResultListGoToPage action.
		/// </summary>
		private bool? _resultListGoToPageSearchExecuted;
		
		/// <summary>
		/// Holds information about the invocation of the ResultListGoToPage action.
		/// </summary>
		private string _resultListGoToPagePolicyName;
		
		/// <summary>
		/// Holds information about the invocation of the ResultListGoToPage action.
		/// </summary>
		private string _resultListGoToPagePortal;
		
		/// <summary>
		/// Holds information about the invocation of the ResultListGoToPage action.
		/// </summary>
		private string _resultListGoToPageMarketplace;
		
		/// <summary>
		/// Holds information about the invocation of the ResultListGoToPage action.
		/// </summary>
		private long? _resultListGoToPageCompany;
		
		/// <summary>
		/// Holds information about the invocation of the ResultListGoToPage action.
		/// </summary>
		private string _resultListGoToPageCompanyText;
		
		/// <summary>
		/// Holds information about the invocation of the ResultListGoToPage action.
		/// </summary>
		private BaseStateDataContract? _resultListGoToPageState;
		
		/// <summary>
		/// Holds information about the invocation of the SaveSearchAjax action.
		/// </summary>
		private string _saveSearchAjaxPopupModelKey;
		
		/// <summary>
		/// Holds information about the invocation of the SaveSearchAjax action.
		/// </summary>
		private string _saveSearchAjaxAllWords2Search;
		
		/// <summary>
		/// Holds information about the invocation of the SaveSearchAjax action.
		/// </summary>
		private int? _saveSearchAjaxPageNumber;
		
		/// <summary>
		/// Holds information about the invocation of the SaveSearchAjax action.
		/// </summary>
		private long? _saveSearchAjaxStartIdx;
		
		/// <summary>
		/// Holds information about the invocation of the SaveSearchAjax action.
		/// </summary>
		private long? _saveSearchAjaxEndIdx;
		
		/// <summary>
		/// Holds information about the invocation of the SaveSearchAjax action.
		/// </summary>
		private int? _saveSearchAjaxCurrentPagingStyle;
		
		/// <summary>
		/// Holds information about the invocation of the SaveSearchAjax action.
		/// </summary>
		private bool? _saveSearchAjaxDisplayAdvancedParams;
		
		/// <summary>
		/// Holds information about the invocation of the SaveSearchAjax action.
		/// </summary>
		private PasswordPolicySearchOrderParamDataContract? _saveSearchAjaxOrderParam;
		
		/// <summary>
		/// Holds information about the invocation of the SaveSearchAjax action.
		/// </summary>
		private bool? _saveSearchAjaxSearchExecuted;
		
		/// <summary>
		/// Holds information about the invocation of the SaveSearchAjax action.
		/// </summary>
		private string _saveSearchAjaxPolicyName;
		
		/// <summary>
		/// Holds information about the invocation of the SaveSearchAjax action.
		/// </summary>
		private string _saveSearchAjaxPortal;
		
		/// <summary>
		/// Holds information about the invocation of the SaveSearchAjax action.
		/// </summary>
		private string _saveSearchAjaxMarketplace;
		
		/// <summary>
		/// Holds information about the invocation of the SaveSearchAjax action.
		/// </summary>
		private long? _saveSearchAjaxCompany;
		
		/// <summary>
		/// Holds information about the invocation of the SaveSearchAjax action.
		/// </summary>
		private string _saveSearchAjaxCompanyText;
		
		/// <summary>
		/// Holds information about the invocation of the SaveSearchAjax action.
		/// </summary>
		private BaseStateDataContract? _saveSearchAjaxState;
		
		/// <summary>
		/// Holds information about the invocation of the QuickSearchAjax action.
		/// </summary>
		private string _quickSearchAjaxAllWords2Search;
		
		/// <summary>
		/// Holds information about the invocation of the QuickSearchAjax action.
		/// </summary>
		private bool? _quickSearchAjaxDisplayAdvancedParams;
		
		/// <summary>
		/// Holds information about the invocation of the AdvancedSearchAjax action.
		/// </summary>
		private string _advancedSearchAjaxAllWords2Search;
		
		/// <summary>
		/// Holds information about the invocation of the AdvancedSearchAjax action.
		/// </summary>
		private int? _advancedSearchAjaxPageNumber;
		
		/// <summary>
		/// Holds information about the invocation of the AdvancedSearchAjax action.
		/// </summary>
		private long? _advancedSearchAjaxStartIdx;
		
		/// <summary>
		/// Holds information about the invocation of the AdvancedSearchAjax action.
		/// </summary>
		private long? _advancedSearchAjaxEndIdx;
		
		/// <summary>
		/// Holds information about the invocation of the AdvancedSearchAjax action.
		/// </summary>
		private int? _advancedSearchAjaxCurrentPagingStyle;
		
		/// <summary>
		/// Holds information about the invocation of the AdvancedSearchAjax action.
		/// </summary>
		private bool? _advancedSearchAjaxDisplayAdvancedParams;
		
		/// <summary>
		/// Holds information about the invocation of the AdvancedSearchAjax action.
		/// </summary>
		private PasswordPolicySearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
		
		/// <summary>
		/// Holds information about the invocation of the AdvancedSearchAjax action.
		/// </summary>
		private bool? _advancedSearchAjaxSearchExecuted;
		
		/// <summary>
		/// Holds information about the invocation of the AdvancedSearchAjax action.
		/// </summary>
		private string _advancedSearchAjaxPolicyName;
		
		/// <summary>
		/// Holds information about the invocation of the AdvancedSearchAjax action.
		/// </summary>
		private string _advancedSearchAjaxPortal;
		
		/// <summary>
		/// Holds information about the invocation of the AdvancedSearchAjax action.
		/// </summary>
		private string _advancedSearchAjaxMarketplace;
		
		/// <summary>
		/// Holds information about the invocation of the AdvancedSearchAjax action.
		/// </summary>
		private long? _advancedSearchAjaxCompany;
		
		/// <summary>
		/// Holds information about the invocation of the AdvancedSearchAjax action.
		/// </summary>
		private string _advancedSearchAjaxCompanyText;
		
		/// <summary>
		/// Holds information about the invocation of the AdvancedSearchAjax action.
		/// </summary>
		private BaseStateDataContract? _advancedSearchAjaxState;
		
		
		#endregion
		#region Available Screen Codes
		
		/// <summary>
		/// A list of all supported screen codes.
		/// </summary>
		private List<string> availableScreenCodes;
		
		#endregion
		#region Methods to Get Selected Item for Each View Element
		
		/// <summary>
		/// A method to compute the selected item for the 'PerpectiveFolders' component.
		/// </summary>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
		{
			// Maps the model's current perspective to the matching toolbar folder item. It reads
			// Model.CurrentPerspective, not the _currentPerspective field, so it reflects whatever
			// the model holds when the toolbar is built. The branches are exclusive: at most one
			// folder is returned. If a perspective is added to
			// PasswordPolicyManagementBulkActionPerspectiveEnum, it needs a branch here to get a
			// toolbar item. The method is virtual, so a derived controller can override the
			// mapping without editing this generated base.
			if (this.Model.CurrentPerspective == PasswordPolicyManagementBulkActionPerspectiveEnum.Activate)
				return PerpectiveFoldersEnum.TopActivate;
			else
			if (this.Model.CurrentPerspective == PasswordPolicyManagementBulkActionPerspectiveEnum.Deactivate)
				return PerpectiveFoldersEnum.TopDeactivate;
			else
			if (this.Model.CurrentPerspective == PasswordPolicyManagementBulkActionPerspectiveEnum.SetDefault)
				return PerpectiveFoldersEnum.TopSetDefault;
			// Any other perspective, including a null CurrentPerspective, falls through to null.
			// The nullable return type means callers must handle the case where no folder matches.
			return null;
		}
		
		#endregion
		#region Controller Properties
		
		/// <summary>
		/// Name of the release where the current controller belongs.
		/// </summary>
		public override string ReleaseName
		{
			// The release name is a fixed literal here rather than a constant. It forms the first
			// segment of ScreenCode, so both must change together.
			get { return "Community"; }
		}
		
		/// <summary>
		/// Name of the area where the current controller belongs.
		/// </summary>
		public override string AreaName
		{
			// Returns the AREA_NAME constant, which is also the second segment of ScreenCode.
			// Renaming the area means updating both.
			get { return AREA_NAME; }
		}
		
		/// <summary>
		/// Name of the controller that is being used to process the current request.
		/// </summary>
		public override string ControllerName
		{
			// Returns CONTROLLER_NAME. This equals VIEW_NAME and the last segment of ScreenCode,
			// so a rename has to touch all three to keep them aligned.
			get { return CONTROLLER_NAME; }
		}
		
		/// <summary>
		/// Name of the view to be rendered.
		/// </summary>
		public override string ViewName
		{
			// The view name is the same string as the controller name. A view file with this name
			// is what gets rendered, so changing the constant without renaming the view breaks
			// rendering.
			get { return VIEW_NAME; }
		}
		
		/// <summary>
		/// Code of the current screen.
		/// </summary>
		public override string ScreenCode
		{
			// The screen code is the release, area and controller names joined by dots:
			// "Community" + "Users" + "PasswordPolicyManagementBulkAction". It is written out as a
			// literal, so it does not follow a change to those properties on its own.
			get { return "Community.Users.PasswordPolicyManagementBulkAction"; }
		}
		
		/// <summary>
		/// Indicates whether the model is stored between requests.
		/// </summary>
		public override bool ModelStorageEnabled
		{
			// The model is not stored between requests. Every action therefore starts from what
			// the request itself carries, which is why each action above keeps its own copy of the
			// search text, paging indexes, ordering, filters and state. Turning this on would
			// change where those values come from.
			get { return false; }
		}
		
		#endregion
		#region Expression Wrappers
		
		/// <summary>
		/// The expression wrappers and service invokers below are static. Each one is a single
		/// instance shared by all controller instances and all concurrent requests in the
		/// application domain, so anything stored in them must not hold per-request data. This one
		/// takes two strings and yields a wrapped string value.
		/// </summary>
		private static Func<string, string, IValueWrapper<string>> _expressionWrapper1;
		
		/// <summary>
		/// A parameterless boolean expression. Being static, its result must come only from what it
		/// reads when invoked, not from captured request state.
		/// </summary>
		private static Func<bool> _expressionWrapper2;
		
		/// <summary>
		/// Another parameterless boolean expression, shared across requests like the others.
		/// </summary>
		private static Func<bool> _expressionWrapper3;
		
		/// <summary>
		/// A parameterless boolean expression, shared across requests.
		/// </summary>
		private static Func<bool> _expressionWrapper4;
		
		/// <summary>
		/// A parameterless boolean expression, shared across requests.
		/// </summary>
		private static Func<bool> _expressionWrapper5;
		
		/// <summary>
		/// A parameterless boolean expression, shared across requests.
		/// </summary>
		private static Func<bool> _expressionWrapper6;
		
		/// <summary>
		/// Unlike its neighbours, this returns a nullable bool. A null result is a possible outcome
		/// distinct from false, and callers have to handle it.
		/// </summary>
		private static Func<System.Nullable<bool>> _expressionWrapper7;
		
		/// <summary>
		/// A parameterless boolean expression, shared across requests.
		/// </summary>
		private static Func<bool> _expressionWrapper8;
		
		/// <summary>
		/// A parameterless boolean expression, shared across requests.
		/// </summary>
		private static Func<bool> _expressionWrapper9;
		
		/// <summary>
		/// This also returns a nullable bool, so null must be handled separately from false.
		/// </summary>
		private static Func<System.Nullable<bool>> _expressionWrapper10;
		
		/// <summary>
		/// A parameterless boolean expression, shared across requests.
		/// </summary>
		private static Func<bool> _expressionWrapper11;
		
		/// <summary>
		/// Same shape as the first wrapper: two strings in, a wrapped string out.
		/// </summary>
		private static Func<string, string, IValueWrapper<string>> _expressionWrapper12;
		
		/// <summary>
		/// A parameterless boolean expression, shared across requests.
		/// </summary>
		private static Func<bool> _expressionWrapper13;
		
		/// <summary>
		/// The static service invoker is shared by every request, like the expression wrappers
		/// above. It must not carry per-request state.
		/// </summary>
		private static ServiceInvoker _serviceInvoker1;
		
		/// <summary>
		/// A second shared static service invoker, with the same rule: no per-request state.
		/// </summary>
		private static ServiceInvoker _serviceInvoker2;
		
		#endregion
    }
}
