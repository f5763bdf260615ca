/*
 * Declares an abstract controller base over CertificateRequestManagementBulkActionModel that
 * identifies itself to CommunityManagementControllerBase through overridden release, area,
 * controller, view and screen-code properties, with model storage turned off. The view is held as
 * a tree of protected element fields: a main table whose top and bottom rows carry matching
 * toolbars and whose middle row nests the search widget, title spans, a search summary and the
 * result grid. Private nullable fields keep a separate copy of the search and paging values for
 * each named action. Two methods read the current Model: one picks the toolbar folder for the
 * perspective, the other packs model values and live form elements into the view argument list.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Navigators;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Log;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.Translator.Services.Contracts;
using SubReferenceDataContracts = AlneDex.ReferenceData.Contracts;
using ReferenceDataApplication = AlneDex.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Authentication;
using AlneDex.Common;
using AlneDex.CertificateValidator.Client;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Controller for CertificateRequestManagementBulkAction view.
    /// </summary>
    public abstract partial class CertificateRequestManagementBulkActionControllerGenerated :
        CommunityManagementControllerBase<CertificateRequestManagementBulkActionModel>
    {
        #region Constants

        /// <summary>
        /// Area name
        /// </summary>
        private const string AREA_NAME = "Users";

        /// <summary>
        /// Controller Name
        /// </summary>
        private const string CONTROLLER_NAME = "CertificateRequestManagementBulkAction";

        /// <summary>
        /// View name [Index]
        /// </summary>
        private const string VIEW_NAME = "CertificateRequestManagementBulkAction";

        #endregion


        #region CurrentParameters

        /// <summary>
        /// Both fields start as null, and being nullable they can tell "no value" apart from every
        /// enum member; GetAllMvcViewArguments does not read them but takes perspective and init
        /// action from the Model instead.
        /// </summary>
        private CertificateRequestManagementBulkActionPerspectiveEnum? _currentPerspective = null;
        private CertificateRequestManagementBulkActionInitActionEnum? _currentInitAction = null;

        #endregion

        #region Form elements

        /// <summary>
        /// Form for edit.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        // Table
        protected MVCViewTable _tblMainTable;
        /// <summary>
        /// Each field name spells out the element's place in the layout, one segment per level, so
        /// _tblMainTableTrRowTopTdCell1 is cell 1 of the top row of the main table and the names
        /// below extend it with Tb (toolbar), Btn (button) and Lnk (link).
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowTop;
        protected MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// Typed by PerpectiveFoldersEnum, the same enum GetPerpectiveFoldersSelectedItem returns,
        /// so the folder computed from the model's perspective is a value of this toolbar's item
        /// type.
        /// </summary>
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        /// <summary>
        /// These three buttons pair with the three Top* values of PerpectiveFoldersEnum that
        /// GetPerpectiveFoldersSelectedItem can return; the close and back elements that follow
        /// have no matching perspective in that method.
        /// </summary>
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopAcceptCertificateRequests;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopRejectCertificateRequests;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopRevokeCertificates;
        protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected MVCViewTableRow _tblMainTableTrRowMiddle;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        /// <summary>
        /// The search widget's input fields follow; five of them (name, usercode, request state,
        /// date from, date to) are also referenced directly by GetAllMvcViewArguments, so renaming
        /// or replacing one changes what that argument list carries.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        /// <summary>
        /// Two separate free-text boxes exist for the search words; GetAllMvcViewArguments binds
        /// the allWords2Search argument to the advanced box, not to this one.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2Search;
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        /// <summary>
        /// Name and usercode are read through MVCViewFormElementArgumentValue lambdas in
        /// GetAllMvcViewArguments, so their current field values are what the arguments resolve to.
        /// </summary>
        protected MVCViewTextBox _txtName;
        protected MVCViewTextBox _txtUsercode;
        protected MVCViewSelect _selRequestState;
        /// <summary>
        /// Date range bounds, paired with the dateFrom and dateTo arguments and with the
        /// DateFrom/DateTo action fields below, which are DateTime? so either end can be absent.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbDateFrom;
        protected MVCViewDateTimeBox _dtmbDateTo;
        protected MVCViewButton _btnGoButton;
        protected MVCViewButton _btnSearchButton;
        protected MVCViewLink _lnkCollapseFields;
        protected MVCViewLink _lnkAdvancedSearch;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;

        /// <summary>
        /// The title row carries five spans (advanced and quick search titles, filtering-over text,
        /// and a grid title split into start and end).
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;

        /// <summary>
        /// The friendly-text row nests its own one-row table: an ellipsis span for the search
        /// summary in one cell and the reset and save links in a second cell.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        /// <summary>
        /// The save-search link relates to the SaveSearchAjax parameter set below, whose popup
        /// model key is the one action value exposed through a public property.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /// <summary>
        /// Two change-paging-style links exist, one directly in the grid cell and one named as a
        /// child of the result grid.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

        

        protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        /// <summary>
        /// The bottom row repeats the top toolbar with the same enum type and the same five
        /// elements (three action buttons, close, back), so changes to the top set usually need the
        /// same change here.
        /// </summary>
        protected MVCViewTableRow _tblMainTableTrRowBottom;
        protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopAcceptCertificateRequests;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopRejectCertificateRequests;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopRevokeCertificates;
        protected MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
        protected MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;


        #endregion


        #region ActionParameters

        /// <summary>
        /// Each action below has its own group of nullable fields; a null value means that action
        /// was given nothing for it. The group for this action holds the free-text words, page
        /// number, start and end index (long), paging style, advanced-params flag, order parameter,
        /// search-executed flag, name, usercode, request state and the date range.
        /// </summary>
        private string _acceptCertificateRequestsAllWords2Search = null;
        private int? _acceptCertificateRequestsPageNumber = null;
        private long? _acceptCertificateRequestsStartIdx = null;
        private long? _acceptCertificateRequestsEndIdx = null;
        private int? _acceptCertificateRequestsCurrentPagingStyle = null;
        private bool? _acceptCertificateRequestsDisplayAdvancedParams = null;
        private CertificateRequestSearchOrderParamDataContract? _acceptCertificateRequestsOrderParam = null;
        private bool? _acceptCertificateRequestsSearchExecuted = null;
        private string _acceptCertificateRequestsName = null;
        private string _acceptCertificateRequestsUsercode = null;
        private CertificateRequestStateDataContract? _acceptCertificateRequestsRequestState = null;
        private DateTime? _acceptCertificateRequestsDateFrom = null;
        private DateTime? _acceptCertificateRequestsDateTo = null;
        /// <summary>
        /// Same thirteen-field group as the block above, kept separately for the reject action so
        /// its values do not mix with the others.
        /// </summary>
        private string _rejectCertificateRequestsAllWords2Search = null;
        private int? _rejectCertificateRequestsPageNumber = null;
        private long? _rejectCertificateRequestsStartIdx = null;
        private long? _rejectCertificateRequestsEndIdx = null;
        private int? _rejectCertificateRequestsCurrentPagingStyle = null;
        private bool? _rejectCertificateRequestsDisplayAdvancedParams = null;
        private CertificateRequestSearchOrderParamDataContract? _rejectCertificateRequestsOrderParam = null;
        private bool? _rejectCertificateRequestsSearchExecuted = null;
        private string _rejectCertificateRequestsName = null;
        private string _rejectCertificateRequestsUsercode = null;
        private CertificateRequestStateDataContract? _rejectCertificateRequestsRequestState = null;
        private DateTime? _rejectCertificateRequestsDateFrom = null;
        private DateTime? _rejectCertificateRequestsDateTo = null;
        /// <summary>
        /// Same thirteen-field group for the revoke action.
        /// </summary>
        private string _revokeCertificatesAllWords2Search = null;
        private int? _revokeCertificatesPageNumber = null;
        private long? _revokeCertificatesStartIdx = null;
        private long? _revokeCertificatesEndIdx = null;
        private int? _revokeCertificatesCurrentPagingStyle = null;
        private bool? _revokeCertificatesDisplayAdvancedParams = null;
        private CertificateRequestSearchOrderParamDataContract? _revokeCertificatesOrderParam = null;
        private bool? _revokeCertificatesSearchExecuted = null;
        private string _revokeCertificatesName = null;
        private string _revokeCertificatesUsercode = null;
        private CertificateRequestStateDataContract? _revokeCertificatesRequestState = null;
        private DateTime? _revokeCertificatesDateFrom = null;
        private DateTime? _revokeCertificatesDateTo = null;
        /// <summary>
        /// Same group for changing the paging style, so a style switch can carry the full current
        /// search and paging state.
        /// </summary>
        private string _changePagingStyleAllWords2Search = null;
        private int? _changePagingStylePageNumber = null;
        private long? _changePagingStyleStartIdx = null;
        private long? _changePagingStyleEndIdx = null;
        private int? _changePagingStyleCurrentPagingStyle = null;
        private bool? _changePagingStyleDisplayAdvancedParams = null;
        private CertificateRequestSearchOrderParamDataContract? _changePagingStyleOrderParam = null;
        private bool? _changePagingStyleSearchExecuted = null;
        private string _changePagingStyleName = null;
        private string _changePagingStyleUsercode = null;
        private CertificateRequestStateDataContract? _changePagingStyleRequestState = null;
        private DateTime? _changePagingStyleDateFrom = null;
        private DateTime? _changePagingStyleDateTo = null;
        /// <summary>
        /// Same group for going to a grid page, including the page number and start/end index.
        /// </summary>
        private string _resultListGoToPageAllWords2Search = null;
        private int? _resultListGoToPagePageNumber = null;
        private long? _resultListGoToPageStartIdx = null;
        private long? _resultListGoToPageEndIdx = null;
        private int? _resultListGoToPageCurrentPagingStyle = null;
        private bool? _resultListGoToPageDisplayAdvancedParams = null;
        private CertificateRequestSearchOrderParamDataContract? _resultListGoToPageOrderParam = null;
        private bool? _resultListGoToPageSearchExecuted = null;
        private string _resultListGoToPageName = null;
        private string _resultListGoToPageUsercode = null;
        private CertificateRequestStateDataContract? _resultListGoToPageRequestState = null;
        private DateTime? _resultListGoToPageDateFrom = null;
        private DateTime? _resultListGoToPageDateTo = null;
        /// <summary>
        /// The save-search group adds a popup model key on top of the usual thirteen fields; it is
        /// the only action value with a public accessor, SaveSearchAjaxPopupModelKey.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey = null;
        private string _saveSearchAjaxAllWords2Search = null;
        private int? _saveSearchAjaxPageNumber = null;
        private long? _saveSearchAjaxStartIdx = null;
        private long? _saveSearchAjaxEndIdx = null;
        private int? _saveSearchAjaxCurrentPagingStyle = null;
        private bool? _saveSearchAjaxDisplayAdvancedParams = null;
        private CertificateRequestSearchOrderParamDataContract? _saveSearchAjaxOrderParam = null;
        private bool? _saveSearchAjaxSearchExecuted = null;
        private string _saveSearchAjaxName = null;
        private string _saveSearchAjaxUsercode = null;
        private CertificateRequestStateDataContract? _saveSearchAjaxRequestState = null;
        private DateTime? _saveSearchAjaxDateFrom = null;
        private DateTime? _saveSearchAjaxDateTo = null;
        /// <summary>
        /// The quick search keeps only two values, the free-text words and the advanced-params
        /// flag, unlike every other action group here.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search = null;
        private bool? _quickSearchAjaxDisplayAdvancedParams = null;
        /// <summary>
        /// The advanced search carries the full thirteen-field group, matching the advanced form
        /// fields.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search = null;
        private int? _advancedSearchAjaxPageNumber = null;
        private long? _advancedSearchAjaxStartIdx = null;
        private long? _advancedSearchAjaxEndIdx = null;
        private int? _advancedSearchAjaxCurrentPagingStyle = null;
        private bool? _advancedSearchAjaxDisplayAdvancedParams = null;
        private CertificateRequestSearchOrderParamDataContract? _advancedSearchAjaxOrderParam = null;
        private bool? _advancedSearchAjaxSearchExecuted = null;
        private string _advancedSearchAjaxName = null;
        private string _advancedSearchAjaxUsercode = null;
        private CertificateRequestStateDataContract? _advancedSearchAjaxRequestState = null;
        private DateTime? _advancedSearchAjaxDateFrom = null;
        private DateTime? _advancedSearchAjaxDateTo = null;
        #endregion

        /// <summary>
        /// Starts as null.
        /// </summary>
        private List<string> availableScreenCodes = null;

        /// <summary>
        /// Gets the perspective folder selected for the current perspective.
        /// </summary>
        protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
        {
            // Checks the three perspectives in turn; for example a model in
            // RejectCertificateRequests fails the first comparison, matches the second and returns
            // TopRejectCertificateRequests.
            if (this.Model.CurrentPerspective == CertificateRequestManagementBulkActionPerspectiveEnum.AcceptCertificateRequests)
            {
                return PerpectiveFoldersEnum.TopAcceptCertificateRequests;
            }
            else if (this.Model.CurrentPerspective == CertificateRequestManagementBulkActionPerspectiveEnum.RejectCertificateRequests)
            {
                return PerpectiveFoldersEnum.TopRejectCertificateRequests;
            }
            else if (this.Model.CurrentPerspective == CertificateRequestManagementBulkActionPerspectiveEnum.RevokeCertificates)
            {
                return PerpectiveFoldersEnum.TopRevokeCertificates;
            }
            // Reached when CurrentPerspective equals none of the three values, so callers must
            // handle a null folder.
            return null;
        }

        #region Overriden methods

        /// <summary>
        /// Release name getter
        /// </summary>

        public override string ReleaseName { get { return "Community"; } }

        /// <summary>
        /// Area name getter
        /// </summary>
        public override string AreaName { get { return CertificateRequestManagementBulkActionControllerGenerated.AREA_NAME; } }

        /// <summary>
        /// Controller name getter
        /// </summary>
        public override string ControllerName { get { return CertificateRequestManagementBulkActionControllerGenerated.CONTROLLER_NAME; } }

        /// <summary>
        /// View name getter
        /// </summary>
        public override string ViewName { get { return CertificateRequestManagementBulkActionControllerGenerated.VIEW_NAME; } }

        /// <summary>
        /// Screen code getter
        /// </summary>
        public override string ScreenCode { get { return "Community.Users.CertificateRequestManagementBulkAction"; } }

        /// <summary>
        /// Stored model flag getter.
        /// </summary>
        public override bool ModelStorageEnabled { get { return false; } }

        /// <summary>
        /// Builds the argument list from three kinds of value: StringValueWrapper holds the
        /// ToString() of a model value taken when this runs; MVCViewFormElementArgumentValue holds
        /// a lambda that reads the element field when evaluated, not when built; and the literal
        /// for displayAdvancedParams is a script expression, unencoded and without commas, that
        /// checks whether #trAdvancedSearchParams is visible in the browser. The orderParam entry
        /// reads Model.SearchCriteria.Value, so SearchCriteria must be set before this is called.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // StartIndex and EndIndex are each emitted twice, under startIndex/startIdx and
            // endIndex/endIdx, with identical values, so either name receives the same index.
            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ 
                // Argument names are the keys the values travel under; renaming one here changes
                // what the receiving side sees under that key.
                Name = "perspective", 
                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
                    this.Model.CurrentPerspective.ToString()) }, 
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ 
                Name = "initAction", 
                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
                    this.Model.InitAction.ToString()) }, 
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ 
                Name = "allWords2Search", 
                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced } }, 
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ 
                Name = "pageNumber", 
                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
                    this.Model.PageNumber.ToString()) }, 
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ 
                Name = "startIndex", 
                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
                    this.Model.StartIndex.ToString()) }, 
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ 
                Name = "startIdx", 
                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
                    this.Model.StartIndex.ToString()) }, 
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ 
                Name = "endIndex", 
                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
                    this.Model.EndIndex.ToString()) }, 
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ 
                Name = "endIdx", 
                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
                    this.Model.EndIndex.ToString()) }, 
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ 
                Name = "currentPagingStyle", 
                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
                    this.Model.CurrentPagingStyle.ToString()) }, 
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ 
                Name = "displayAdvancedParams", 
                AvoidEncode = true,
                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true } }, 
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ 
                Name = "orderParam", 
                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
                    this.Model.SearchCriteria.Value.OrderParam.ToString()) }, 
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ 
                Name = "searchExecuted", 
                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
                    this.Model.SearchExecuted.ToString()) }, 
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ 
                Name = "name", 
                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _txtName } }, 
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ 
                Name = "usercode", 
                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _txtUsercode } }, 
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ 
                Name = "requestState", 
                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _selRequestState } }, 
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ 
                Name = "dateFrom", 
                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _dtmbDateFrom } }, 
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ 
                Name = "dateTo", 
                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _dtmbDateTo } } } );
        }

        /// <summary>
        /// Public read/write access to the save-search popup model key, backed directly by the
        /// private field with no checks.
        /// </summary>
        public String SaveSearchAjaxPopupModelKey { get { return _saveSearchAjaxPopupModelKey; } set { _saveSearchAjaxPopupModelKey = value; } }
        #endregion
    }
}
