/*
 * Defines the abstract base for a user bulk-action screen controller, built on
 * CommunityManagementControllerBase with a UserManagementBulkActionModel. It holds protected
 * references to every view element of the page: a top toolbar, a search area with criterion
 * controls, title and summary rows, a result grid and a bottom toolbar. Private field groups, one
 * per action, each hold a copy of the search and paging parameters.
 * GetPerpectiveFoldersSelectedItem maps the model's current perspective onto a toolbar item. Fixed
 * string overrides supply the release, area, controller, view and screen identity to the base
 * class.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.ServiceModel;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Mvc;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Configuration;
    using Fenlalio.CommonLibrary.MvcBase.Enums;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Web.Mvc;
    using AlneDex.Archive.Client;
    using AlneDex.ReferenceData.Mvc.Client;
    using StarterSTSLib;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;

    public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.UserManagementBulkActionModel>
    {
        /// <summary>
        /// Backs AreaName and is the middle segment of the ScreenCode text. ScreenCode is a
        /// separate literal, so editing this constant does not change it.
        /// </summary>
        private const string AREA_NAME = "Users";
        /// <summary>
        /// CONTROLLER_NAME and VIEW_NAME hold identical text but are separate constants.
        /// ControllerName and ViewName therefore drift apart if only one of them is edited.
        /// </summary>
        private const string CONTROLLER_NAME = "UserManagementBulkAction";
        private const string VIEW_NAME = "UserManagementBulkAction";
        
        /// <summary>
        /// Private and null until assigned. GetPerpectiveFoldersSelectedItem reads
        /// Model.CurrentPerspective, not this field, so setting this value alone does not change
        /// the toolbar item that method returns.
        /// </summary>
        private System.Nullable<AlneDex.Mvc.Community.Users.Models.UserManagementBulkActionPerspectiveEnum> _currentPerspective;
        
        /// <summary>
        /// Nullable holder for the screen's init action enum value; it stays null until something
        /// assigns it.
        /// </summary>
        private System.Nullable<AlneDex.Mvc.Community.Users.Models.UserManagementBulkActionInitActionEnum> _currentInitAction;
        
        /// <summary>
        /// Root form element. This field and the element fields after it are protected, so derived
        /// controller classes can use them directly. Each name extends its container's name with
        /// its own segment; for example, _tblMainTableTrRowTopTdCell1 is the first cell of row
        /// RowTop in _tblMainTable.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        
        /// <summary>
        /// The top toolbar is typed with PerpectiveFoldersEnum, the enum that
        /// GetPerpectiveFoldersSelectedItem returns. Its buttons BtnTopActivate, BtnTopDeactivate
        /// and BtnTopDelete match, name for name, the TopActivate, TopDeactivate and TopDelete
        /// values that the method can yield.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;
        
        /// <summary>
        /// The ClosePopUp button and the Back link sit in the same toolbar, but the perspective
        /// mapping method returns no value matching them.
        /// </summary>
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
        /// Search widget cell. The criterion controls declared from here down to _selCountry line
        /// up with fields repeated in each action's parameter group; for example, _txtEmail pairs
        /// with _activateEmail, _deleteEmail and so on.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        
        /// <summary>
        /// Two text boxes exist for the same AllWords2Search criterion, a plain one and an Advanced
        /// one. Each parameter group keeps only a single AllWords2Search string.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtUserCode;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtCompleteName;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtDisplayName;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtUserName;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtEmail;
        
        /// <summary>
        /// These are a date-time box pair for a creation date range. The matching parameter fields
        /// are DateTime?, so a missing bound can be held as null rather than as a default date.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbCreateDateFrom;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbCreateDateTo;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtJobTitle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtIdNumber;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtPhone;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtFax;
        
        /// <summary>
        /// The MemberIn criterion uses five elements: the lookup, a hidden field, a text box, a
        /// button and a span. The parameter groups carry two strings for it, MemberIn and
        /// MemberInText.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup _lkpMemberIn;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnMemberInHidden;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtMemberInText;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnMemberInButton;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnMemberInLookupSpanFriendlyId;
        
        /// <summary>
        /// _selState, _selGender and _selCountry are selects. In the parameter groups, State and
        /// Gender are nullable BaseStateDataContract and GendersDataContract values, while Country
        /// is a plain string.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selState;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selGender;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAddress;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtZipCode;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtProvince;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selCountry;
        
        /// <summary>
        /// These are the Go and Search buttons, followed by the links for collapsing fields and
        /// opening the advanced search.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoButton;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        
        /// <summary>
        /// The title row cell holds five spans side by side: the advanced search title, quick
        /// search title, filtering-over text, grid title and grid title end.
        /// </summary>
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
        /// Search summary text uses MVCViewSpanEllipsis rather than a plain span. The reset-search
        /// and save-search links are in the neighbouring TdButtons cell of the same row.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        
        /// <summary>
        /// There are two change-paging-style links: this one directly in the grid cell, and a
        /// second one whose name places it under GrdResultList. The changePagingStyle parameter
        /// group below is the matching action state.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
        
        /// <summary>
        /// Result grid. Paging state for it appears in every full parameter group as PageNumber
        /// (int) plus StartIdx and EndIdx (long), so index values beyond int range can be stored.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        
        /// <summary>
        /// The bottom toolbar repeats the top one, with the same PerpectiveFoldersEnum type and the
        /// same five control names under a TbDivBottomButtonsDiv prefix. Because each toolbar has
        /// its own fields, a change to one set of buttons has to be repeated for the other.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;

        /// <summary>
        /// First of the activate group's 27 fields. Deactivate, delete, changePagingStyle,
        /// resultListGoToPage and advancedSearchAjax repeat the same 27 names and types;
        /// saveSearchAjax adds one more field, and quickSearchAjax keeps only two. All are private;
        /// strings start null and Nullable fields start with HasValue false.
        /// </summary>
        private string _activateAllWords2Search;

        /// <summary>
        /// PageNumber, StartIdx, EndIdx and CurrentPagingStyle together describe the grid position
        /// and paging mode that an action carries.
        /// </summary>
        private System.Nullable<int> _activatePageNumber;

        private System.Nullable<long> _activateStartIdx;

        private System.Nullable<long> _activateEndIdx;

        private System.Nullable<int> _activateCurrentPagingStyle;

        private System.Nullable<bool> _activateDisplayAdvancedParams;

        /// <summary>
        /// Wrapping the order parameter in Nullable requires
        /// UserSearchAllUsersOrderParamDataContract to be a value type. An unset order is therefore
        /// null, not a default member.
        /// </summary>
        private System.Nullable<AlneDex.Services.Community.Contracts.Users.UserSearchAllUsersOrderParamDataContract> _activateOrderParam;

        /// <summary>
        /// SearchExecuted and DisplayAdvancedParams are bool?, so each has three states: true,
        /// false, or not set.
        /// </summary>
        private System.Nullable<bool> _activateSearchExecuted;

        private string _activateUserCode;

        private string _activateCompleteName;

        private string _activateDisplayName;

        private string _activateUserName;

        private string _activateEmail;

        /// <summary>
        /// The date range bounds are stored independently, and nothing in this class checks that
        /// From precedes To.
        /// </summary>
        private System.Nullable<DateTime> _activateCreateDateFrom;

        private System.Nullable<DateTime> _activateCreateDateTo;

        private string _activateJobTitle;

        private string _activateIdNumber;

        private string _activatePhone;

        private string _activateFax;

        private string _activateMemberIn;

        private string _activateMemberInText;

        /// <summary>
        /// State and Gender are nullable value types, matching the _selState and _selGender
        /// selects.
        /// </summary>
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _activateState;

        private System.Nullable<AlneDex.Services.Community.Contracts.Users.GendersDataContract> _activateGender;

        private string _activateAddress;

        private string _activateZipCode;

        private string _activateProvince;

        private string _activateCountry;

        /// <summary>
        /// The deactivate group mirrors the activate group field for field. Adding a new criterion
        /// means adding a field to every full group as well as its view control.
        /// </summary>
        private string _deactivateAllWords2Search;

        private System.Nullable<int> _deactivatePageNumber;

        private System.Nullable<long> _deactivateStartIdx;

        private System.Nullable<long> _deactivateEndIdx;

        private System.Nullable<int> _deactivateCurrentPagingStyle;

        private System.Nullable<bool> _deactivateDisplayAdvancedParams;

        private System.Nullable<AlneDex.Services.Community.Contracts.Users.UserSearchAllUsersOrderParamDataContract> _deactivateOrderParam;

        private System.Nullable<bool> _deactivateSearchExecuted;

        private string _deactivateUserCode;

        private string _deactivateCompleteName;

        private string _deactivateDisplayName;

        private string _deactivateUserName;

        private string _deactivateEmail;

        private System.Nullable<DateTime> _deactivateCreateDateFrom;

        private System.Nullable<DateTime> _deactivateCreateDateTo;

        private string _deactivateJobTitle;

        private string _deactivateIdNumber;

        private string _deactivatePhone;

        private string _deactivateFax;

        private string _deactivateMemberIn;

        private string _deactivateMemberInText;

        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _deactivateState;

        private System.Nullable<AlneDex.Services.Community.Contracts.Users.GendersDataContract> _deactivateGender;

        private string _deactivateAddress;

        private string _deactivateZipCode;

        private string _deactivateProvince;

        private string _deactivateCountry;

        /// <summary>
        /// The delete group is the same 27-field set again. Only its prefix distinguishes it from
        /// the activate and deactivate groups.
        /// </summary>
        private string _deleteAllWords2Search;

        private System.Nullable<int> _deletePageNumber;

        private System.Nullable<long> _deleteStartIdx;

        private System.Nullable<long> _deleteEndIdx;

        private System.Nullable<int> _deleteCurrentPagingStyle;

        private System.Nullable<bool> _deleteDisplayAdvancedParams;

        private System.Nullable<AlneDex.Services.Community.Contracts.Users.UserSearchAllUsersOrderParamDataContract> _deleteOrderParam;

        private System.Nullable<bool> _deleteSearchExecuted;

        private string _deleteUserCode;

        private string _deleteCompleteName;

        private string _deleteDisplayName;

        private string _deleteUserName;

        private string _deleteEmail;

        private System.Nullable<DateTime> _deleteCreateDateFrom;

        private System.Nullable<DateTime> _deleteCreateDateTo;

        private string _deleteJobTitle;

        private string _deleteIdNumber;

        private string _deletePhone;

        private string _deleteFax;

        private string _deleteMemberIn;

        private string _deleteMemberInText;

        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _deleteState;

        private System.Nullable<AlneDex.Services.Community.Contracts.Users.GendersDataContract> _deleteGender;

        private string _deleteAddress;

        private string _deleteZipCode;

        private string _deleteProvince;

        private string _deleteCountry;

        /// <summary>
        /// This group carries the parameters for the change-paging-style action, which lines up
        /// with the LnkLinkChangePagingStyle links in the grid row.
        /// </summary>
        private string _changePagingStyleAllWords2Search;

        private System.Nullable<int> _changePagingStylePageNumber;

        private System.Nullable<long> _changePagingStyleStartIdx;

        private System.Nullable<long> _changePagingStyleEndIdx;

        private System.Nullable<int> _changePagingStyleCurrentPagingStyle;

        private System.Nullable<bool> _changePagingStyleDisplayAdvancedParams;

        private System.Nullable<AlneDex.Services.Community.Contracts.Users.UserSearchAllUsersOrderParamDataContract> _changePagingStyleOrderParam;

        private System.Nullable<bool> _changePagingStyleSearchExecuted;

        private string _changePagingStyleUserCode;

        private string _changePagingStyleCompleteName;

        private string _changePagingStyleDisplayName;

        private string _changePagingStyleUserName;

        private string _changePagingStyleEmail;

        private System.Nullable<DateTime> _changePagingStyleCreateDateFrom;

        private System.Nullable<DateTime> _changePagingStyleCreateDateTo;

        private string _changePagingStyleJobTitle;

        private string _changePagingStyleIdNumber;

        private string _changePagingStylePhone;

        private string _changePagingStyleFax;

        private string _changePagingStyleMemberIn;

        private string _changePagingStyleMemberInText;

        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _changePagingStyleState;

        private System.Nullable<AlneDex.Services.Community.Contracts.Users.GendersDataContract> _changePagingStyleGender;

        private string _changePagingStyleAddress;

        private string _changePagingStyleZipCode;

        private string _changePagingStyleProvince;

        private string _changePagingStyleCountry;

        /// <summary>
        /// This group carries the parameters for moving the result list to another page, using the
        /// same full 27-field set as the others.
        /// </summary>
        private string _resultListGoToPageAllWords2Search;

        private System.Nullable<int> _resultListGoToPagePageNumber;

        private System.Nullable<long> _resultListGoToPageStartIdx;

        private System.Nullable<long> _resultListGoToPageEndIdx;

        private System.Nullable<int> _resultListGoToPageCurrentPagingStyle;

        private System.Nullable<bool> _resultListGoToPageDisplayAdvancedParams;

        private System.Nullable<AlneDex.Services.Community.Contracts.Users.UserSearchAllUsersOrderParamDataContract> _resultListGoToPageOrderParam;

        private System.Nullable<bool> _resultListGoToPageSearchExecuted;

        private string _resultListGoToPageUserCode;

        private string _resultListGoToPageCompleteName;

        private string _resultListGoToPageDisplayName;

        private string _resultListGoToPageUserName;

        private string _resultListGoToPageEmail;

        private System.Nullable<DateTime> _resultListGoToPageCreateDateFrom;

        private System.Nullable<DateTime> _resultListGoToPageCreateDateTo;

        private string _resultListGoToPageJobTitle;

        private string _resultListGoToPageIdNumber;

        private string _resultListGoToPagePhone;

        private string _resultListGoToPageFax;

        private string _resultListGoToPageMemberIn;

        private string _resultListGoToPageMemberInText;

        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _resultListGoToPageState;

        private System.Nullable<AlneDex.Services.Community.Contracts.Users.GendersDataContract> _resultListGoToPageGender;

        private string _resultListGoToPageAddress;

        private string _resultListGoToPageZipCode;

        private string _resultListGoToPageProvince;

        private string _resultListGoToPageCountry;

        /// <summary>
        /// PopupModelKey exists only in the saveSearchAjax group, making it the one 28-field group.
        /// The other 27 fields follow the common pattern.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;

        private string _saveSearchAjaxAllWords2Search;

        private System.Nullable<int> _saveSearchAjaxPageNumber;

        private System.Nullable<long> _saveSearchAjaxStartIdx;

        private System.Nullable<long> _saveSearchAjaxEndIdx;

        private System.Nullable<int> _saveSearchAjaxCurrentPagingStyle;

        private System.Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;

        private System.Nullable<AlneDex.Services.Community.Contracts.Users.UserSearchAllUsersOrderParamDataContract> _saveSearchAjaxOrderParam;

        private System.Nullable<bool> _saveSearchAjaxSearchExecuted;

        private string _saveSearchAjaxUserCode;

        private string _saveSearchAjaxCompleteName;

        private string _saveSearchAjaxDisplayName;

        private string _saveSearchAjaxUserName;

        private string _saveSearchAjaxEmail;

        private System.Nullable<DateTime> _saveSearchAjaxCreateDateFrom;

        private System.Nullable<DateTime> _saveSearchAjaxCreateDateTo;

        private string _saveSearchAjaxJobTitle;

        private string _saveSearchAjaxIdNumber;

        private string _saveSearchAjaxPhone;

        private string _saveSearchAjaxFax;

        private string _saveSearchAjaxMemberIn;

        private string _saveSearchAjaxMemberInText;

        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _saveSearchAjaxState;

        private System.Nullable<AlneDex.Services.Community.Contracts.Users.GendersDataContract> _saveSearchAjaxGender;

        private string _saveSearchAjaxAddress;

        private string _saveSearchAjaxZipCode;

        private string _saveSearchAjaxProvince;

        private string _saveSearchAjaxCountry;

        /// <summary>
        /// The quickSearchAjax group keeps just AllWords2Search and DisplayAdvancedParams, with no
        /// paging, order or individual criteria fields.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;

        private System.Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;

        /// <summary>
        /// The advancedSearchAjax group returns to the full 27-field set, including every
        /// individual criterion.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;

        private System.Nullable<int> _advancedSearchAjaxPageNumber;

        private System.Nullable<long> _advancedSearchAjaxStartIdx;

        private System.Nullable<long> _advancedSearchAjaxEndIdx;

        private System.Nullable<int> _advancedSearchAjaxCurrentPagingStyle;

        private System.Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;

        private System.Nullable<AlneDex.Services.Community.Contracts.Users.UserSearchAllUsersOrderParamDataContract> _advancedSearchAjaxOrderParam;

        private System.Nullable<bool> _advancedSearchAjaxSearchExecuted;

        private string _advancedSearchAjaxUserCode;

        private string _advancedSearchAjaxCompleteName;

        private string _advancedSearchAjaxDisplayName;

        private string _advancedSearchAjaxUserName;

        private string _advancedSearchAjaxEmail;

        private System.Nullable<DateTime> _advancedSearchAjaxCreateDateFrom;

        private System.Nullable<DateTime> _advancedSearchAjaxCreateDateTo;

        private string _advancedSearchAjaxJobTitle;

        private string _advancedSearchAjaxIdNumber;

        private string _advancedSearchAjaxPhone;

        private string _advancedSearchAjaxFax;

        private string _advancedSearchAjaxMemberIn;

        private string _advancedSearchAjaxMemberInText;

        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _advancedSearchAjaxState;

        private System.Nullable<AlneDex.Services.Community.Contracts.Users.GendersDataContract> _advancedSearchAjaxGender;

        private string _advancedSearchAjaxAddress;

        private string _advancedSearchAjaxZipCode;

        private string _advancedSearchAjaxProvince;

        private string _advancedSearchAjaxCountry;

        /// <summary>
        /// This list is not initialised here, so it is null until assigned. Any read has to follow
        /// an assignment or check for null.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Maps Model.CurrentPerspective to the toolbar item to show as selected. The nested ifs
        /// compare against Activate, Deactivate and Delete in turn and return TopActivate,
        /// TopDeactivate or TopDelete. For example, Deactivate fails the first test, matches the
        /// second and yields TopDeactivate. Any other perspective value falls through to an empty
        /// result. The method is virtual, so subclasses may change the mapping.
        /// </summary>
        protected virtual Nullable<PerpectiveFoldersEnum> GetPerpectiveFoldersSelectedItem()
        {
            // Each test compares against a different enum value, so at most one branch can match.
            // The order of the tests affects only how many comparisons run, not the result.
            if ((this.Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.UserManagementBulkActionPerspectiveEnum.Activate))
            {
                return PerpectiveFoldersEnum.TopActivate;
            }
            else
            {
                if ((this.Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.UserManagementBulkActionPerspectiveEnum.Deactivate))
                {
                    return PerpectiveFoldersEnum.TopDeactivate;
                }
                else
                {
                    if ((this.Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.UserManagementBulkActionPerspectiveEnum.Delete))
                    {
                        return PerpectiveFoldersEnum.TopDelete;
                    }
                }
            }
            // Returns a Nullable without a value, the same as null. Callers get HasValue false
            // when the perspective is not one of the three mapped values.
            return new Nullable<PerpectiveFoldersEnum>();
        }

        /// <summary>
        /// "Community" is the first segment of the ScreenCode literal, but the two strings are not
        /// linked in code.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "Community";
            }
        }

        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Equals ReleaseName, AreaName and ControllerName joined by dots: "Community" + "." +
        /// "Users" + "." + "UserManagementBulkAction". It is a literal, not built from those
        /// properties, so changing any of them leaves this value unchanged.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Users.UserManagementBulkAction";
            }
        }
    }
}
