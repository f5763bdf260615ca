/*
 * Declares the identity and state of an abstract user-management screen controller built on
 * CommunityManagementControllerBase with UserManagementModel as its model. Overridden properties
 * return fixed strings for release, area, controller, view and screen code. Protected fields hold
 * view elements whose names trace a nested layout: a form and a main table with top, middle and
 * bottom rows, a toolbar, a search widget, filter inputs, two result grids and three link boxes.
 * Private nullable fields come in groups by prefix, each holding its own copy of the search
 * parameters alongside fields for folders, importing, perspectives and screen codes.
 */
using System;

using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;
using Fenlalio.CommonLibrary.Common.Structures;
using Fenlalio.CommonLibrary.Common.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using Fenlalio.CommonLibrary.MvcLib.ErrorHandling;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using DC = AlneDex.Services.Community.Contracts.Users;
using MV = AlneDex.Mvc.Community.Users.Models;

using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using DC1 = Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts.Users;
using MV2 = AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.UserManagementModel>
	{
		/// <summary>
		/// Returns null, meaning no folder is preselected; being virtual, a derived controller can
		/// override it to return a PerpectiveFoldersEnum value instead.
		/// </summary>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
		{
			return null;
		}
		
		/// <summary>
		/// Always returns the literal "Community"; this is one of the segments that also appears
		/// inside the ScreenCode string.
		/// </summary>
		public override string ReleaseName 
		{
			get
			{
				return "Community";
			}
		}
		
		/// <summary>
		/// Reads AREA_NAME rather than repeating the literal, so editing that constant changes the
		/// area reported here.
		/// </summary>
		public override string AreaName 
		{
			get
			{
				return AREA_NAME;
			}
		}
		
		/// <summary>
		/// Private and constant, so it is fixed at compile time and visible only inside this class.
		/// </summary>
		private const string AREA_NAME = "Users";
		
		/// <summary>
		/// Returns its own literal rather than CONTROLLER_NAME, so the two strings are independent
		/// and a rename has to edit both to keep them equal.
		/// </summary>
		public override string ControllerName 
		{
			get
			{
				return "UserManagement";
			}
		}
		
		/// <summary>
		/// Holds the same text as the ControllerName literal; nothing ties the two together.
		/// </summary>
		private const string CONTROLLER_NAME = "UserManagement";
		
		/// <summary>
		/// Like ControllerName, returns a literal that is separate from the VIEW_NAME constant
		/// below.
		/// </summary>
		public override string ViewName 
		{
			get
			{
				return "UserManagement";
			}
		}
		
		private const string VIEW_NAME = "UserManagement";
		
		/// <summary>
		/// A single literal, not built from the other properties: "Community" + "." + "Users" + "."
		/// + "UserManagement" matches today, but changing ReleaseName, AreaName or ControllerName
		/// leaves this value unchanged.
		/// </summary>
		public override string ScreenCode 
		{
			get
			{
				return "Community.Users.UserManagement";
			}
		}
		
		/// <summary>
		/// Nullable, so null stands for no perspective being recorded; it is kept apart from
		/// _givenPerspective further down.
		/// </summary>
		private UserManagementPerspectiveEnum? _currentPerspective;
		
		/// <summary>
		/// Root form element; every table, row and cell field below is named by its position under
		/// it.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		
		/// <summary>
		/// Field names spell out each element's path: _tblMainTableTrRowTopTdCell1 is cell 1 of the
		/// top row of the main table, and each deeper element appends its own part to its parent's
		/// name.
		/// </summary>
		protected MVCViewTable _tblMainTable;
		
		protected MVCViewTableRow _tblMainTableTrRowTop;
		
		protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
		
		/// <summary>
		/// Generic over PerpectiveFoldersEnum, the same enum that GetPerpectiveFoldersSelectedItem
		/// returns.
		/// </summary>
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
		
		/// <summary>
		/// The toolbar's children are two buttons and a back link, as their names add the toolbar
		/// path to Btn and Lnk parts.
		/// </summary>
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
		
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
		
		protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
		
		/// <summary>
		/// The middle row holds an inner form table whose rows carry the search widget, separators,
		/// titles, the search summary and the result grids.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddle;
		
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
		
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
		
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
		
		/// <summary>
		/// Search widget inside the widget row; the filter inputs that follow use short names
		/// rather than full path names.
		/// </summary>
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
		
		/// <summary>
		/// Two free-text boxes, one for quick and one for advanced search, followed by one input
		/// per search filter; the filter names match the parameter fields in the private groups
		/// below.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2Search;
		
		protected MVCViewTextBox _txtAllWords2SearchAdvanced;
		
		protected MVCViewTextBox _txtUserCode;
		
		protected MVCViewTextBox _txtCompleteName;
		
		protected MVCViewTextBox _txtDisplayName;
		
		protected MVCViewTextBox _txtUserName;
		
		protected MVCViewTextBox _txtEmail;
		
		/// <summary>
		/// CreateDateFrom and CreateDateTo form a range, one date box for each end.
		/// </summary>
		protected MVCViewDateTimeBox _dtmbCreateDateFrom;
		
		protected MVCViewDateTimeBox _dtmbCreateDateTo;
		
		protected MVCViewTextBox _txtJobTitle;
		
		protected MVCViewTextBox _txtIdNumber;
		
		protected MVCViewTextBox _txtPhone;
		
		protected MVCViewTextBox _txtFax;
		
		/// <summary>
		/// The member lookup is made of a hidden field, a text box, a button and a span, matching
		/// the MemberIn and MemberInText pair in every full parameter group.
		/// </summary>
		protected MVCViewLookup _lkpMemberIn;
		
		protected MVCViewHidden _hdnMemberInHidden;
		
		protected MVCViewTextBox _txtMemberInText;
		
		protected MVCViewButton _btnMemberInButton;
		
		protected MVCViewSpan spnMemberInLookupSpanFriendlyId;
		
		/// <summary>
		/// State, Gender and Country use select lists; the matching parameter fields are
		/// BaseStateDataContract?, GendersDataContract? and string.
		/// </summary>
		protected MVCViewSelect _selState;
		
		protected MVCViewSelect _selGender;
		
		protected MVCViewTextBox _txtAddress;
		
		protected MVCViewTextBox _txtZipCode;
		
		protected MVCViewTextBox _txtProvince;
		
		protected MVCViewSelect _selCountry;
		
		/// <summary>
		/// Go and Search buttons, then links to collapse the fields and to open advanced search.
		/// </summary>
		protected MVCViewButton _btnGoButton;
		
		protected MVCViewButton _btnSearchButton;
		
		protected MVCViewLink _lnkCollapseFields;
		
		protected MVCViewLink _lnkAdvancedSearch;
		
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
		
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
		
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		
		/// <summary>
		/// Four title spans share one cell, covering the advanced search, quick search, filtering
		/// and grid titles plus a closing grid title span.
		/// </summary>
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
		/// Span for the search result text, placed beside a cell of reset-search and save-search
		/// links.
		/// </summary>
		protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
		
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
		
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
		
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
		
		/// <summary>
		/// Result grid with its own paging-style link; a separate dynamic grid for custom query
		/// results has a link of its own.
		/// </summary>
		protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
		
		protected MVCViewDynamicGrid _grdCustomQueryResultGrid;
		
		protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle;
		
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
		
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
		
		/// <summary>
		/// The bottom row holds three link boxes, for options, folders and tools, with a separator
		/// cell between each pair.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowBottom;
		
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
		
		protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm;
		
		protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
		
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
		
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
		
		/// <summary>
		/// Four option links: create, activate, deactivate and delete.
		/// </summary>
		protected MVCViewLink _lnkCreateBoxLink;
		
		protected MVCViewLink _lnkActivateBoxLink;
		
		protected MVCViewLink _lnkDeactivateBoxLink;
		
		protected MVCViewLink _lnkDeleteBoxLink;
		
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
		
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
		
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;
		
		/// <summary>
		/// Five folder links, one for each perspective: last modified, all, active, inactive and
		/// locked users.
		/// </summary>
		protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink;
		
		protected MVCViewLink _lnkAllPerspectiveBoxLink;
		
		protected MVCViewLink _lnkActivePerspectiveBoxLink;
		
		protected MVCViewLink _lnkInactivePerspectiveBoxLink;
		
		protected MVCViewLink _lnkLockedUsersPerspectiveBoxLink;
		
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;
		
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
		
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools;
		
		/// <summary>
		/// Two tool links, for exporting and for importing users.
		/// </summary>
		protected MVCViewLink _lnkOpt1ExportUsersBoxLink;
		
		protected MVCViewLink _lnkOpt2ImportUsersBoxLink;
		
		/// <summary>
		/// Nullable and separate from _currentPerspective, so a requested perspective and the
		/// current one can be held apart.
		/// </summary>
		private UserManagementPerspectiveEnum? _givenPerspective;
		
		/// <summary>
		/// The index group starts here; it and the changePagingStyle, resultListGoToPage and
		/// advancedSearchAjax groups each have the same 27 fields, in the same order and with the
		/// same types.
		/// </summary>
		private string _indexAllWords2Search;
		
		/// <summary>
		/// Paging is held two ways: the page number is int? while the start and end indexes are
		/// long?, so the indexes can exceed the int range.
		/// </summary>
		private int? _indexPageNumber;
		
		private long? _indexStartIdx;
		
		private long? _indexEndIdx;
		
		/// <summary>
		/// Paging style is a plain int? here, not an enum.
		/// </summary>
		private int? _indexCurrentPagingStyle;
		
		private bool? _indexDisplayAdvancedParams;
		
		/// <summary>
		/// Sort order uses the nullable UserSearchAllUsersOrderParamDataContract, so null means no
		/// order was given.
		/// </summary>
		private UserSearchAllUsersOrderParamDataContract? _indexOrderParam;
		
		/// <summary>
		/// Nullable flag, so null, false and true are three distinct values.
		/// </summary>
		private bool? _indexSearchExecuted;
		
		private string _indexUserCode;
		
		private string _indexCompleteName;
		
		private string _indexDisplayName;
		
		private string _indexUserName;
		
		private string _indexEmail;
		
		private DateTime? _indexCreateDateFrom;
		
		private DateTime? _indexCreateDateTo;
		
		private string _indexJobTitle;
		
		private string _indexIdNumber;
		
		private string _indexPhone;
		
		private string _indexFax;
		
		private string _indexMemberIn;
		
		private string _indexMemberInText;
		
		private BaseStateDataContract? _indexState;
		
		private GendersDataContract? _indexGender;
		
		private string _indexAddress;
		
		private string _indexZipCode;
		
		private string _indexProvince;
		
		private string _indexCountry;
		
		/// <summary>
		/// changePagingStyle group: the same 27 parameters as the index group, each in its own
		/// field.
		/// </summary>
		private string _changePagingStyleAllWords2Search;
		
		private int? _changePagingStylePageNumber;
		
		private long? _changePagingStyleStartIdx;
		
		private long? _changePagingStyleEndIdx;
		
		private int? _changePagingStyleCurrentPagingStyle;
		
		private bool? _changePagingStyleDisplayAdvancedParams;
		
		private UserSearchAllUsersOrderParamDataContract? _changePagingStyleOrderParam;
		
		private bool? _changePagingStyleSearchExecuted;
		
		private string _changePagingStyleUserCode;
		
		private string _changePagingStyleCompleteName;
		
		private string _changePagingStyleDisplayName;
		
		private string _changePagingStyleUserName;
		
		private string _changePagingStyleEmail;
		
		private DateTime? _changePagingStyleCreateDateFrom;
		
		private DateTime? _changePagingStyleCreateDateTo;
		
		private string _changePagingStyleJobTitle;
		
		private string _changePagingStyleIdNumber;
		
		private string _changePagingStylePhone;
		
		private string _changePagingStyleFax;
		
		private string _changePagingStyleMemberIn;
		
		private string _changePagingStyleMemberInText;
		
		private BaseStateDataContract? _changePagingStyleState;
		
		private GendersDataContract? _changePagingStyleGender;
		
		private string _changePagingStyleAddress;
		
		private string _changePagingStyleZipCode;
		
		private string _changePagingStyleProvince;
		
		private string _changePagingStyleCountry;
		
		/// <summary>
		/// resultListGoToPage group, again the same 27 parameters.
		/// </summary>
		private string _resultListGoToPageAllWords2Search;
		
		private int? _resultListGoToPagePageNumber;
		
		private long? _resultListGoToPageStartIdx;
		
		private long? _resultListGoToPageEndIdx;
		
		private int? _resultListGoToPageCurrentPagingStyle;
		
		private bool? _resultListGoToPageDisplayAdvancedParams;
		
		private UserSearchAllUsersOrderParamDataContract? _resultListGoToPageOrderParam;
		
		private bool? _resultListGoToPageSearchExecuted;
		
		private string _resultListGoToPageUserCode;
		
		private string _resultListGoToPageCompleteName;
		
		private string _resultListGoToPageDisplayName;
		
		private string _resultListGoToPageUserName;
		
		private string _resultListGoToPageEmail;
		
		private DateTime? _resultListGoToPageCreateDateFrom;
		
		private DateTime? _resultListGoToPageCreateDateTo;
		
		private string _resultListGoToPageJobTitle;
		
		private string _resultListGoToPageIdNumber;
		
		private string _resultListGoToPagePhone;
		
		private string _resultListGoToPageFax;
		
		private string _resultListGoToPageMemberIn;
		
		private string _resultListGoToPageMemberInText;
		
		private BaseStateDataContract? _resultListGoToPageState;
		
		private GendersDataContract? _resultListGoToPageGender;
		
		private string _resultListGoToPageAddress;
		
		private string _resultListGoToPageZipCode;
		
		private string _resultListGoToPageProvince;
		
		private string _resultListGoToPageCountry;
		
		/// <summary>
		/// The saveSearchAjax group is the only search group with a popup model key, placed ahead
		/// of its 27 parameters, 28 fields in all.
		/// </summary>
		private string _saveSearchAjaxPopupModelKey;
		
		private string _saveSearchAjaxAllWords2Search;
		
		private int? _saveSearchAjaxPageNumber;
		
		private long? _saveSearchAjaxStartIdx;
		
		private long? _saveSearchAjaxEndIdx;
		
		private int? _saveSearchAjaxCurrentPagingStyle;
		
		private bool? _saveSearchAjaxDisplayAdvancedParams;
		
		private UserSearchAllUsersOrderParamDataContract? _saveSearchAjaxOrderParam;
		
		private bool? _saveSearchAjaxSearchExecuted;
		
		private string _saveSearchAjaxUserCode;
		
		private string _saveSearchAjaxCompleteName;
		
		private string _saveSearchAjaxDisplayName;
		
		private string _saveSearchAjaxUserName;
		
		private string _saveSearchAjaxEmail;
		
		private DateTime? _saveSearchAjaxCreateDateFrom;
		
		private DateTime? _saveSearchAjaxCreateDateTo;
		
		private string _saveSearchAjaxJobTitle;
		
		private string _saveSearchAjaxIdNumber;
		
		private string _saveSearchAjaxPhone;
		
		private string _saveSearchAjaxFax;
		
		private string _saveSearchAjaxMemberIn;
		
		private string _saveSearchAjaxMemberInText;
		
		private BaseStateDataContract? _saveSearchAjaxState;
		
		private GendersDataContract? _saveSearchAjaxGender;
		
		private string _saveSearchAjaxAddress;
		
		private string _saveSearchAjaxZipCode;
		
		private string _saveSearchAjaxProvince;
		
		private string _saveSearchAjaxCountry;
		
		/// <summary>
		/// Quick search keeps only two fields, the free-text words and the advanced-parameters
		/// flag, with no paging, order or filter fields.
		/// </summary>
		private string _quickSearchAjaxAllWords2Search;
		
		private bool? _quickSearchAjaxDisplayAdvancedParams;
		
		/// <summary>
		/// advancedSearchAjax group, the full 27 parameters once more.
		/// </summary>
		private string _advancedSearchAjaxAllWords2Search;
		
		private int? _advancedSearchAjaxPageNumber;
		
		private long? _advancedSearchAjaxStartIdx;
		
		private long? _advancedSearchAjaxEndIdx;
		
		private int? _advancedSearchAjaxCurrentPagingStyle;
		
		private bool? _advancedSearchAjaxDisplayAdvancedParams;
		
		private UserSearchAllUsersOrderParamDataContract? _advancedSearchAjaxOrderParam;
		
		private bool? _advancedSearchAjaxSearchExecuted;
		
		private string _advancedSearchAjaxUserCode;
		
		private string _advancedSearchAjaxCompleteName;
		
		private string _advancedSearchAjaxDisplayName;
		
		private string _advancedSearchAjaxUserName;
		
		private string _advancedSearchAjaxEmail;
		
		private DateTime? _advancedSearchAjaxCreateDateFrom;
		
		private DateTime? _advancedSearchAjaxCreateDateTo;
		
		private string _advancedSearchAjaxJobTitle;
		
		private string _advancedSearchAjaxIdNumber;
		
		private string _advancedSearchAjaxPhone;
		
		private string _advancedSearchAjaxFax;
		
		private string _advancedSearchAjaxMemberIn;
		
		private string _advancedSearchAjaxMemberInText;
		
		private BaseStateDataContract? _advancedSearchAjaxState;
		
		private GendersDataContract? _advancedSearchAjaxGender;
		
		private string _advancedSearchAjaxAddress;
		
		private string _advancedSearchAjaxZipCode;
		
		private string _advancedSearchAjaxProvince;
		
		private string _advancedSearchAjaxCountry;
		
		/// <summary>
		/// Folder name and code pair; the deleteFolder pair that follows has the same two fields.
		/// </summary>
		private string _folderFolderName;
		
		private string _folderFolderCode;
		
		private string _deleteFolderFolderName;
		
		private string _deleteFolderFolderCode;
		
		/// <summary>
		/// Import state: a popup model key plus a language given both as a code string and as a
		/// nullable long id.
		/// </summary>
		private string _importpopupModelKey;
		
		private string _importLanguageCode;
		
		private long? _importLanguageId;
		
		/// <summary>
		/// List of screen code strings with no initializer in its declaration, so it holds null
		/// until something assigns it.
		/// </summary>
		private List<string> availableScreenCodes;
	}
}
