/*
 * Drives the paging, ordering and reset logic of a company feedback management screen, covering
 * both a standard result list and a custom query grid, and loads the screen's initial model from a
 * directory service. Reset and paging methods share a row window on the model: PageNumber,
 * StartIndex, EndIndex and SearchExecuted. The paging handlers re-run a search only when the
 * requested end index goes past the rows the model already holds. The ordering action first copies
 * its query-string arguments into _advancedSearchAjax fields, then calls
 * ProcessAdvancedSearchAjaxBoundArguments, searches and redraws the grid.
 */
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated {
    using System;
    using System.Web;
    using Fenlalio.CommonLibrary.Common;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.UI;
    using AlneDex.Services.Community.Contracts.Directory;
    using Fenlalio.CommonLibrary.Services.Contracts.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
    using AlneDex.Mvc.Community.Directory.Models;
    
    
    public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<CompanyFeedbackManagementModel> {

        /// <summary>
        /// Returns the extra folder whose Name and FolderCode both match, or null when ExtraFolders
        /// is absent, empty or has no match; because SingleOrDefault is used, two folders matching
        /// both values throw InvalidOperationException.
        /// </summary>
        private FolderModel GetSelectedFolder(string folderName, string folderCode) {
            FolderModel result = null;
            // The HasValue and ChildNodesCount guard keeps the lookup off an absent or empty
            // folder collection, so result stays null in those cases.
            if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0) {
                var _realSelectedFolder = Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName
                     && f.Value.FolderCode == folderCode);
                if (_realSelectedFolder != null) {
                    result = _realSelectedFolder.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// Brings the standard search back to its first page for the current folder; only when
        /// updatePerspective is true does it also recompute the perspective, hide advanced
        /// parameters when model storage is enabled, and refresh the folder widget.
        /// </summary>
        private void ResetManagement( bool updatePerspective ) {
            if (updatePerspective) {
                if (ModelStorageEnabled) {
                    Model.DisplayAdvancedParams.Value = false;
                }
                Model.CurrentPerspective = GetCurrentPerspective( FolderFolderName );
            }
            // The sort order goes back to the folder's default, so any column ordering chosen
            // earlier is dropped.
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder( FolderFolderName );
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // The window restarts at rows 1 to the configured page size, e.g. 1 to 20 when
            // DefaultGridPageSize is 20; int.Parse throws if the setting is missing or not an
            // integer.
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            PerformSearch( false );
            // SearchExecuted is cleared after PerformSearch, so the flag reads false following a
            // reset even though a search has just run.
            Model.SearchExecuted.Value = false;
            if (updatePerspective) {
                RefreshFolderWidget( FolderFolderName );
            }
            InitializeMainTableRowMiddleCell1Element();
            // The grid title is only replaced when the selected folder has an owner and the title
            // span exists; otherwise it keeps its current text.
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            }
            // The using block disposes the writer once the middle cell has been written.
            using (HtmlTextWriter writer = CreateHtmlTextWriter()) {
                WriteCell(writer,_tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Resets the custom query grid the same way the standard reset does, then rebuilds the
        /// fields partial and always refreshes the folder widget and sets a fixed title.
        /// </summary>
        private void ResetCustomFolderManagement() {
            Model.CurrentPerspective = GetCurrentPerspective( FolderFolderName );
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // The custom result is replaced by an empty node before searching, so rows from an
            // earlier custom query are not left in the model.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            PerformCustomSearch();
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget( FolderFolderName );
            CleanUpTitleFields();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
        }

        /// <summary>
        /// Re-runs the search only when there is no result yet, or when the requested end index
        /// exceeds both the rows held and the page size. E.g. with page size 20 and 50 rows held,
        /// EndIdx 60 triggers a search while EndIdx 40 just redraws from the rows held.
        /// </summary>
        protected virtual ActionResult ResultListGoToPageInternal() {
            var _requestedEndIdx = Model.SearchCriteria.Value.EndIdx.Value;
            // The page size comes from the model's EndIndex when present, otherwise from
            // DefaultGridPageSize.
            int _pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse( ConfigurationManager.AppSettings["DefaultGridPageSize"] );
            if ( (Model.MatchingResult.Value == null) || ((_requestedEndIdx > Model.MatchingResult.Value.ChildNodesCount) && (_requestedEndIdx > _pageSize)) ) {
                // Both requested indices are shifted by one before storing; StartIdx 40 and EndIdx
                // 59 become StartIndex 41 and EndIndex 60.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)_requestedEndIdx + 1;
                PerformSearch( ModelStorageEnabled );
            }
            // PageNumber must hold a value here, since reading .Value on an empty nullable throws
            // InvalidOperationException.
            RefreshMatchingResultsGrid(Model.PageNumber.Value .Value);
            return new EmptyResult();
        }
        /// <summary>
        /// GET endpoint that forwards every argument unchanged to the virtual
        /// ResultListOrderByInternal, so derived controllers can replace the behaviour.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy( string columnId, string sort, CompanyFeedbackManagementPerspectiveEnum? perspective, string allWords2Search
                                                    , int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanyFeedbackSearchOrderParamDataContract? orderParam, bool? searchExecuted, string companyAuthorCode, string companyAuthorCodeText, string selectedCompany, string selectedCompanyText, string actNumber, string procedureRequest, string procurementContract, CompanyFeedbackStateDataContract? state, CompanyFeedbackTypeDataContract? type, string issueDateFrom, string issueDateTo, string validUntilDateFrom, string validUntilDateTo) {
            return ResultListOrderByInternal( columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, companyAuthorCode, companyAuthorCodeText, selectedCompany, selectedCompanyText, actNumber, procedureRequest, procurementContract, state, type, issueDateFrom, issueDateTo, validUntilDateFrom, validUntilDateTo );
        }
        
        /// <summary>
        /// Stores each incoming argument in its _advancedSearchAjax field, builds the model if
        /// needed, applies a new sort when one is given, then searches and redraws the result grid.
        /// </summary>
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, CompanyFeedbackManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanyFeedbackSearchOrderParamDataContract? orderParam, bool? searchExecuted, string companyAuthorCode, string companyAuthorCodeText, string selectedCompany, string selectedCompanyText, string actNumber, string procedureRequest, string procurementContract, CompanyFeedbackStateDataContract? state, CompanyFeedbackTypeDataContract? type, string issueDateFrom, string issueDateTo, string validUntilDateFrom, string validUntilDateTo){
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxCompanyAuthorCode = companyAuthorCode;
            _advancedSearchAjaxCompanyAuthorCodeText = companyAuthorCodeText;
            _advancedSearchAjaxSelectedCompany = selectedCompany;
            _advancedSearchAjaxSelectedCompanyText = selectedCompanyText;
            _advancedSearchAjaxActNumber = actNumber;
            _advancedSearchAjaxProcedureRequest = procedureRequest;
            _advancedSearchAjaxProcurementContract = procurementContract;
            _advancedSearchAjaxState = state;
            _advancedSearchAjaxType = type;
            // Each date string goes through DateTime.TryParse with the current culture; a null,
            // empty or unparseable value leaves the field null instead of failing the request.
            DateTime issueDateFromParsed;
            if (DateTime.TryParse(issueDateFrom, out issueDateFromParsed)) {
                _advancedSearchAjaxIssueDateFrom = issueDateFromParsed;
            }
            else {
                _advancedSearchAjaxIssueDateFrom = default(System.Nullable<DateTime>);
            }
            DateTime issueDateToParsed;
            if (DateTime.TryParse(issueDateTo, out issueDateToParsed)) {
                _advancedSearchAjaxIssueDateTo = issueDateToParsed;
            }
            else {
                _advancedSearchAjaxIssueDateTo = default(System.Nullable<DateTime>);
            }
            DateTime validUntilDateFromParsed;
            if (DateTime.TryParse(validUntilDateFrom, out validUntilDateFromParsed)) {
                _advancedSearchAjaxValidUntilDateFrom = validUntilDateFromParsed;
            }
            else {
                _advancedSearchAjaxValidUntilDateFrom = default(System.Nullable<DateTime>);
            }
            DateTime validUntilDateToParsed;
            if (DateTime.TryParse(validUntilDateTo, out validUntilDateToParsed)) {
                _advancedSearchAjaxValidUntilDateTo = validUntilDateToParsed;
            }
            else {
                _advancedSearchAjaxValidUntilDateTo = default(System.Nullable<DateTime>);
            }
            _currentPerspective = perspective;
            
            // A model is built here only when model storage is disabled and no model exists yet,
            // so the stored arguments are processed against a model either way.
            if ((!ModelStorageEnabled) && (Model == null)) {
                if ( !_currentPerspective.HasValue ) {
                    _currentPerspective = perspective;
                }
                InitializeModel();
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Company Feedback Management" ));
            }
            ProcessAdvancedSearchAjaxBoundArguments();
            // A non-blank sort clears StartIndex and EndIndex and sets the order from the sort
            // value before the search; a blank sort keeps the current window and order.
            if ( !string.IsNullOrWhiteSpace( sort ) ) {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<CompanyFeedbackSearchOrderParamDataContract>( sort );
            }
            PerformSearch( false );
            InitializeFieldsPartial();
            // A missing page number falls back to page 0, the first page.
            RefreshMatchingResultsGrid( Model.PageNumber.Value.GetValueOrDefault( 0 ) );
            return new EmptyResult();
        }

        /// <summary>
        /// Page size and the plus-one index shift follow the same rules as the result list, but the
        /// search here is PerformCustomSearch with no storage flag.
        /// </summary>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal() {
            var _requestedEndIdx = Model.SearchCriteria.Value.EndIdx.Value;
            int _pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse( ConfigurationManager.AppSettings["DefaultGridPageSize"] );
            // This checks CustomQueryResult and calls PerformCustomSearch, in the same way as the
            // result list paging works on MatchingResult.
            if ( (Model.CustomQueryResult.Value == null) || ((_requestedEndIdx > Model.CustomQueryResult.Value.ChildNodesCount) && (_requestedEndIdx > _pageSize)) ) {
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)_requestedEndIdx + 1;
                PerformCustomSearch();
            }
            // As in the result list, PageNumber must hold a value or this read throws.
            RefreshCustomSearchGrid(Model.PageNumber.Value .Value);
            return new EmptyResult();
        }
        
        /// <summary>
        /// GET endpoint that forwards the column and sort values to
        /// CustomQueryResultGridOrderByInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CustomQueryResultGridOrderBy( string columnId, string sort ) {
            return CustomQueryResultGridOrderByInternal( columnId, sort );
        }
        
        /// <summary>
        /// Skips all work when AvoidCallingInitTransaction is set. Otherwise it builds a request
        /// from CurrentUserContext and lets FillInitModelRequestMessage add to it. It then calls
        /// the directory service and fills the model from the response after the client has been
        /// disposed.
        /// </summary>
        protected override void InitModelInternal() {
            if (!AvoidCallingInitTransaction) {
                InitCompanyFeedbackManagementModelResponseMessage _initModelResult = null;
                using(DirectoryServiceClient directoryServiceClient = new DirectoryServiceClient()) {
                    InitCompanyFeedbackManagementModelRequestMessage _requestMessage = new InitCompanyFeedbackManagementModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(_requestMessage);
                    // The cast throws InvalidCastException if the service returns a different
                    // response type.
                    _initModelResult = (InitCompanyFeedbackManagementModelResponseMessage)directoryServiceClient.InitCompanyFeedbackManagementModel(_requestMessage);
                }
                FillModel(_initModelResult);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Company Feedback Management" ));
            }
        }
    }
}
