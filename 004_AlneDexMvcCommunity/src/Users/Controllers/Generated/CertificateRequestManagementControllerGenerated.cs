/*
 * Defines the shared controller layer for a certificate request management screen, on top of
 * CommunityManagementControllerBase with CertificateRequestManagementModel as its model. It
 * supplies fixed identity strings (release, area, controller, view and screen code) and turns
 * model storage off. It declares protected view element fields that make up a nested table layout:
 * a top toolbar, a middle search area with result grids, and a bottom row of link boxes. It holds
 * separate request context fields for each action (index, paging style change, go to page, save
 * search, quick and advanced search, folder, delete folder), builds the argument collection that
 * the screen's operations send, and registers the bulk-action screen code before the view elements
 * are initialized.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    #region "Usings"

    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
    using AlneDex.CommonBusiness.Services.Contracts.Exceptions;
    using AlneDex.CommonBusiness.Services.Contracts.References;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.CommonBusiness.Mvc.ViewElements;
    using AlneDex.Services.Community.Contracts.Exceptions;
    using AlneDex.Services.Community.Contracts.Users;
    using AlneDex.Mvc.Community.Users.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using System.ComponentModel.DataAnnotations;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.MetaModels;

    #endregion


	public abstract partial class CertificateRequestManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementModel>
	{
		//CONSTANTS FOR AREA AND CONTROLLER NAME
		private const string AREA_NAME = "Users";
		/// <summary>
		/// The controller name and the view name hold the same text, so ControllerName and ViewName
		/// return equal strings; change one constant and the two properties no longer match.
		/// </summary>
		private const string CONTROLLER_NAME = "CertificateRequestManagement";
		private const string VIEW_NAME = "CertificateRequestManagement";

		//FIELDS FOR REQUEST CONTEXT GENERATION
		private CertificateRequestManagementPerspectiveEnum? _currentPerspective;

		//VIEW ELEMENTS
		#region "View controls declarations"

		protected MVCViewForm _frmMainForm;
		/// <summary>
		/// Each field name spells out its layout path, with each child's part appended to its
		/// parent's name: for example, _tblMainTableTrRowTopTdCell1TbPerpectiveFolders is named as
		/// the toolbar in cell 1 of the top row of _tblMainTable.
		/// </summary>
		protected MVCViewTable _tblMainTable;
		protected MVCViewTableRow _tblMainTableTrRowTop;
		protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		/// <summary>
		/// The toolbar is typed by PerpectiveFoldersEnum, the same enum that
		/// GetPerpectiveFoldersSelectedItem returns for the current folder selection.
		/// </summary>
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
		protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
		protected MVCViewTableRow _tblMainTableTrRowMiddle;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
		/// <summary>
		/// The search widget's inputs are declared as fields with short names rather than
		/// layout-path names; these are the fields that GetAllMvcViewArguments reads for its
		/// form-element arguments.
		/// </summary>
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		/// <summary>
		/// There are two free-text boxes, quick and advanced, but the argument collection binds
		/// allWords2Search only to the advanced box.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2Search;
		protected MVCViewTextBox _txtAllWords2SearchAdvanced;
		protected MVCViewTextBox _txtName;
		protected MVCViewTextBox _txtUsercode;
		protected MVCViewSelect _selRequestState;
		protected MVCViewDateTimeBox _dtmbDateFrom;
		protected MVCViewDateTimeBox _dtmbDateTo;
		protected MVCViewButton _btnGoButton;
		protected MVCViewButton _btnSearchButton;
		protected MVCViewLink _lnkCollapseFields;
		protected MVCViewLink _lnkAdvancedSearch;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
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
		protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
		/// <summary>
		/// Two result grids are declared, a fixed MVCViewGrid and an MVCViewDynamicGrid for custom
		/// query results, and each has its own link for changing the paging style.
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
		/// The options box holds three action links: accept requests, reject requests and revoke
		/// certificates.
		/// </summary>
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
		protected MVCViewLink _lnkAcceptCertificateRequestsBoxLink;
		protected MVCViewLink _lnkRejectCertificateRequestsBoxLink;
		protected MVCViewLink _lnkRevokeCertificatesBoxLink;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
		/// <summary>
		/// The folders box holds seven perspective links: last modified, all, accepted, downloaded,
		/// pending, rejected and revoked.
		/// </summary>
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
		protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
		protected MVCViewLink _lnkAllPerspectiveBoxLink;
		protected MVCViewLink _lnkAcceptedPerspectiveBoxLink;
		protected MVCViewLink _lnkDownloadedPerspectiveBoxLink;
		protected MVCViewLink _lnkPendingPerspectiveBoxLink;
		protected MVCViewLink _lnkRejectedPerspectiveBoxLink;
		protected MVCViewLink _lnkRevokedPerspectiveBoxLink;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
		/// <summary>
		/// No link fields are declared for the tools box here, only the widget itself.
		/// </summary>
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;


		#endregion

		#region "Virtual operation to get perpective folders perspective on execution"

		/// <summary>
		/// Called when chaging state of the selection in perpective folders widget.
		/// Overridable to provide special perpective reaction.
		/// </summary>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
		{
			// With no override, callers get null, meaning no folder is selected in the toolbar.
			return null; //gets overriden in class which defines widget
		}

		#endregion

		#region "Service properties"

		/// <summary>
		/// Name of the release which owns screen, as defined in configuration
		/// </summary>
		public override string ReleaseName
		{
			get
			{
				// Together with AreaName and ControllerName this gives the three parts of
				// ScreenCode: "Community" + "Users" + "CertificateRequestManagement" joined by
				// dots.
				return "Community";
			}
		}
        
		/// <summary>
		/// Name of the area in which screen resides, as defined in configuration
		/// </summary>
		public override string AreaName
		{
			get
			{
				return AREA_NAME;
			}
		}

		/// <summary>
		/// Name of the controller which controlls this screen, as defined in configuration
		/// </summary>
		public override string ControllerName
		{
			get
			{
				return CONTROLLER_NAME;
			}
		}

		/// <summary>
		/// Name of the view which displays this screen, as defined in configuration
		/// </summary>
		public override string ViewName
		{
			get
			{
				return VIEW_NAME;
			}
		}

		/// <summary>
		/// Code of this screen
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				// Written as a literal rather than built from the constants, so changing AREA_NAME
				// or CONTROLLER_NAME does not change this code.
				return "Community.Users.CertificateRequestManagement";
			}
		}

		/// <summary>
		/// Indicates whether model storage should be enabled for this concrete screen
		/// </summary>
		public override bool ModelStorageEnabled
		{
			get
			{
				// Returning false turns model storage off for this screen only, whatever the base
				// class would otherwise use.
				return false;
			}
		}
        
        #endregion

		/// <summary>
		/// Composes a collection of element triggered arguments, which will be used in all call-able operations
		/// </summary>
		private MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			// String arguments take their values from Model at the moment the collection is built,
			// through ToString. Form-element arguments hold lambdas, so the element field is read
			// only when the lambda runs, not when the collection is built. startIndex and startIdx
			// both carry Model.StartIndex, and endIndex and endIdx both carry Model.EndIndex, so a
			// receiver reading either name gets the same value. displayAdvancedParams is literal
			// script text, a jQuery visibility test of #trAdvancedSearchParams, and is flagged to
			// skip encoding. orderParam reads Model.SearchCriteria.Value, so the search criteria
			// must be available before this method runs.
			return new MVCViewArgumentCollection(new [] 
			{
				
				new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, //Perspective
				new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }, //InitAction
				new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced } }, //AllWords2Search
				new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) }, //PageNumber
				new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) }, //StartIndex
				new MVCViewArgument() { Name = "startIdx", Value = new StringValueWrapper(Model.StartIndex.ToString()) }, //StartIndex
				new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) }, //EndIndex
				new MVCViewArgument() { Name = "endIdx", Value = new StringValueWrapper(Model.EndIndex.ToString()) }, //EndIndex
				new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) }, //CurrentPagingStyle
				new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true }, //DisplayAdvancedParams
				new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) }, //OrderParam
				new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) }, //SearchExecuted
				new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtName } }, //Name
				new MVCViewArgument() { Name = "usercode", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtUsercode } }, //Usercode
				new MVCViewArgument() { Name = "requestState", Value = new MVCViewFormElementArgumentValue() { Element = () => _selRequestState } }, //RequestState
				new MVCViewArgument() { Name = "dateFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbDateFrom } }, //DateFrom
				new MVCViewArgument() { Name = "dateTo", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbDateTo } }, //DateTo
			});
		}

		#region "Request context properties"

		//INDEX ACTION CONTEXT
		private string _indexAllWords2Search;
		/// <summary>
		/// The index action's parameters are nullable so that a parameter missing from the request
		/// can be told apart from one sent with a default value such as 0 or false.
		/// </summary>
		private Nullable<int> _indexPageNumber;
		private Nullable<long> _indexStartIdx;
		private Nullable<long> _indexEndIdx;
		private Nullable<int> _indexCurrentPagingStyle;
		private Nullable<bool> _indexDisplayAdvancedParams;
		private Nullable<CertificateRequestSearchOrderParamDataContract> _indexOrderParam;
		private Nullable<bool> _indexSearchExecuted;
		private string _indexName;
		private string _indexUsercode;
		private Nullable<CertificateRequestStateDataContract> _indexRequestState;
		private Nullable<DateTime> _indexDateFrom;
		private Nullable<DateTime> _indexDateTo;
		/// <summary>
		/// Only the index context carries a requested perspective; the other action contexts hold
		/// no perspective field.
		/// </summary>
		private Nullable<CertificateRequestManagementPerspectiveEnum> _givenPerspective;

		//CHANGE PAGING STYLE ACTION CONTEXT
		private string _changePagingStyleAllWords2Search;
		/// <summary>
		/// The paging style change context repeats the index set of search, paging and filter
		/// values, so a search can be restored after the style switch.
		/// </summary>
		private Nullable<int> _changePagingStylePageNumber;
		private Nullable<long> _changePagingStyleStartIdx;
		private Nullable<long> _changePagingStyleEndIdx;
		private Nullable<int> _changePagingStyleCurrentPagingStyle;
		private Nullable<bool> _changePagingStyleDisplayAdvancedParams;
		private Nullable<CertificateRequestSearchOrderParamDataContract> _changePagingStyleOrderParam;
		private Nullable<bool> _changePagingStyleSearchExecuted;
		private string _changePagingStyleName;
		private string _changePagingStyleUsercode;
		private Nullable<CertificateRequestStateDataContract> _changePagingStyleRequestState;
		private Nullable<DateTime> _changePagingStyleDateFrom;
		private Nullable<DateTime> _changePagingStyleDateTo;

		//RESULT LIST GO TO PAGE ACTION CONTEXT
		private string _resultListGoToPageAllWords2Search;
		/// <summary>
		/// Go-to-page keeps the same full set of search, paging and filter values, so moving
		/// between pages keeps the current filters and order.
		/// </summary>
		private Nullable<int> _resultListGoToPagePageNumber;
		private Nullable<long> _resultListGoToPageStartIdx;
		private Nullable<long> _resultListGoToPageEndIdx;
		private Nullable<int> _resultListGoToPageCurrentPagingStyle;
		private Nullable<bool> _resultListGoToPageDisplayAdvancedParams;
		private Nullable<CertificateRequestSearchOrderParamDataContract> _resultListGoToPageOrderParam;
		private Nullable<bool> _resultListGoToPageSearchExecuted;
		private string _resultListGoToPageName;
		private string _resultListGoToPageUsercode;
		private Nullable<CertificateRequestStateDataContract> _resultListGoToPageRequestState;
		private Nullable<DateTime> _resultListGoToPageDateFrom;
		private Nullable<DateTime> _resultListGoToPageDateTo;

		//SAVE SEARCH ACTION CONTEXT
		private string _saveSearchAjaxPopupModelKey;
		/// <summary>
		/// Save search keeps the full search state plus a popup model key, which is exposed through
		/// SaveSearchAjaxPopupModelKey.
		/// </summary>
		private string _saveSearchAjaxAllWords2Search;
		private Nullable<int> _saveSearchAjaxPageNumber;
		private Nullable<long> _saveSearchAjaxStartIdx;
		private Nullable<long> _saveSearchAjaxEndIdx;
		private Nullable<int> _saveSearchAjaxCurrentPagingStyle;
		private Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;
		private Nullable<CertificateRequestSearchOrderParamDataContract> _saveSearchAjaxOrderParam;
		private Nullable<bool> _saveSearchAjaxSearchExecuted;
		private string _saveSearchAjaxName;
		private string _saveSearchAjaxUsercode;
		private Nullable<CertificateRequestStateDataContract> _saveSearchAjaxRequestState;
		private Nullable<DateTime> _saveSearchAjaxDateFrom;
		private Nullable<DateTime> _saveSearchAjaxDateTo;

		//QUICK SEARCH ACTION CONTEXT
		private string _quickSearchAjaxAllWords2Search;
		/// <summary>
		/// Quick search keeps only the free text and whether the advanced parameters are shown; it
		/// has no paging, order or field filters.
		/// </summary>
		private Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;

		//ADVANCED SEARCH ACTION CONTEXT
		private string _advancedSearchAjaxAllWords2Search;
		/// <summary>
		/// Advanced search keeps the full filter set: name, user code, request state and the date
		/// range.
		/// </summary>
		private Nullable<int> _advancedSearchAjaxPageNumber;
		private Nullable<long> _advancedSearchAjaxStartIdx;
		private Nullable<long> _advancedSearchAjaxEndIdx;
		private Nullable<int> _advancedSearchAjaxCurrentPagingStyle;
		private Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;
		private Nullable<CertificateRequestSearchOrderParamDataContract> _advancedSearchAjaxOrderParam;
		private Nullable<bool> _advancedSearchAjaxSearchExecuted;
		private string _advancedSearchAjaxName;
		private string _advancedSearchAjaxUsercode;
		private Nullable<CertificateRequestStateDataContract> _advancedSearchAjaxRequestState;
		private Nullable<DateTime> _advancedSearchAjaxDateFrom;
		private Nullable<DateTime> _advancedSearchAjaxDateTo;

		//FOLDER ACTION CONTEXT
		private string _folderFolderName;
		/// <summary>
		/// The folder action is identified by both a name and a code.
		/// </summary>
		private string _folderFolderCode;

		//DELETE FOLDER ACTION CONTEXT
		private string _deleteFolderFolderName;
		/// <summary>
		/// Delete folder takes the same pair of values as the folder action, kept in separate
		/// fields.
		/// </summary>
		private string _deleteFolderFolderCode;

		/// <summary>
		/// This field has no initializer, so it is null until something assigns it.
		/// </summary>
		private List<string> availableScreenCodes;

		/// <summary>
		/// Definition of action SaveSearchAjax parameter SavedSearchCode
		/// </summary>
		public string SaveSearchAjaxPopupModelKey
		{
			// The public properties below simply pass values to and from the private context
			// fields; nulls and empty strings are stored as given, with no checks.
			get
			{
				return this._saveSearchAjaxPopupModelKey;
			}
			set
			{
				_saveSearchAjaxPopupModelKey = value;
			}
		}

		/// <summary>
		/// Definition of action Folder parameter FolderName
		/// </summary>
		public string FolderFolderName
		{
			// FolderFolderName and FolderFolderCode expose the folder action's context.
			get
			{
				return this._folderFolderName;
			}
			set
			{
				_folderFolderName = value;
			}
		}

		/// <summary>
		/// Definition of action Folder parameter FolderCode
		/// </summary>
		public string FolderFolderCode
		{
			get
			{
				return this._folderFolderCode;
			}
			set
			{
				_folderFolderCode = value;
			}
		}

		/// <summary>
		/// Definition of action DeleteFolder parameter FolderName
		/// </summary>
		public string DeleteFolderFolderName
		{
			// DeleteFolderFolderName and DeleteFolderFolderCode expose the delete folder action's
			// context in the same way.
			get
			{
				return this._deleteFolderFolderName;
			}
			set
			{
				_deleteFolderFolderName = value;
			}
		}

		/// <summary>
		/// Definition of action DeleteFolder parameter FolderCode
		/// </summary>
		public string DeleteFolderFolderCode
		{
			get
			{
				return this._deleteFolderFolderCode;
			}
			set
			{
				_deleteFolderFolderCode = value;
			}
		}

		#endregion

		#region "Overriden methods"

		/// <summary>
		/// Called before the view elements initialization
		/// </summary>
		public override void OnBeforeInitializeElements()
		{
			// The base method runs first, so the base class's own preparation comes before the
			// screen code is registered.
			base.OnBeforeInitializeElements();

			// When this controller is embedded under a parent controller, the code goes into the
			// parent's IncludedScreenCodes list; otherwise it goes into this controller's own
			// list.
			if (ParentController != null)
			{
				// The bulk-action code is this screen's own code with "BulkAction" appended, so
				// renaming ScreenCode calls for a matching change here and in the other branch.
				ParentController.IncludedScreenCodes.AddIfNew("Community.Users.CertificateRequestManagementBulkAction");
			}
			else
			{
				IncludedScreenCodes.AddIfNew("Community.Users.CertificateRequestManagementBulkAction");
			}
		}

		#endregion
	}
}
