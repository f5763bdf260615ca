/*
 * Serves the paging, sorting, reset and model-initialisation steps of a contract notice management
 * page, working on two result grids: the matching-results grid and a custom-query grid. The paging
 * and sort implementations shown here all follow the same order: they adjust paging indices or
 * sort order on the Model, run a search, and then redraw the grid. They return an EmptyResult,
 * because the grid output is produced by the refresh and write helpers rather than by a view. The
 * shared state is the Model (SearchCriteria, StartIndex, EndIndex, PageNumber, SearchExecuted)
 * plus the _advancedSearchAjax* fields that the sort action fills from query-string arguments.
 * Initialisation fetches the model from TenderingServiceClient unless AvoidCallingInitTransaction
 * is set.
 */
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System;
using System.Security.Cryptography;
using System.Configuration;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Views.Internal;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Common.Internal;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.MetaModels.Documents;
using Fenlalio.CommonLibrary.MvcBase.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewCommons;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using MetaModel = Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Community.ViewCommons;
using AlneDex.Services.Community.Clients;
using Services = AlneDex.Services.Community.Contracts;
using Fenlalio.BI.MvcLib.BasicClient.Reports;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services;
using Models = AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Undo;
using Fenlalio.CommonLibrary.EntitiesBase.Common.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Community.ViewCommons.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated{
    /// <summary>
    /// Controller for render of Contract Notices Management.<br />
    /// </summary>
    /// <remarks>
    /// Maps the information from <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementModel"/>.
    /// </remarks>
    public abstract partial class ContractNoticeManagementControllerGenerated : BusinessLineManagementControllerBase<Models.ContractNoticeManagementModel> {

        #region InternalCode
        /// <summary>
        /// Finds the entry in Model.ExtraFolders whose Name and FolderCode both equal the
        /// arguments, using an ordinal, case-sensitive string comparison. It returns null when
        /// ExtraFolders has no value, when it has no child nodes, or when nothing matches.
        /// SingleOrDefault throws InvalidOperationException if two or more folders share the same
        /// name and code, so such pairs must be unique.
        /// </summary>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel result = null;
            // The ChildNodesCount test short-circuits the lookup, so an empty tree returns null
            // without enumerating the nodes.
            if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                NodeBase<FolderModelValueNode> nd = Model.ExtraFolders.Value;
                FolderModelValueNode single = nd.SingleOrDefault(
                    c => c.Value.Name.Value == folderName 
                    && c.Value.FolderCode == folderCode);

                // A missing match leaves result null; callers must handle a null folder.
                if (single != null)
                {
                    result = single.Value;
                }
            }
            return result;
        }

        /// <summary>
		/// Resets the page search params.<br />
		/// </summary>
        /// <param name="updatePerspective">Informs if is necessary to update the <see cref="Model.CurrentPerspective"/> value.</param>
        private void ResetManagement(bool updatePerspective)
        {
            // Hiding the advanced parameters and recomputing the perspective happen only when the
            // caller asks for a perspective update, and hiding the parameters also requires model
            // storage to be enabled.
            if (updatePerspective)
            {
                if (ModelStorageEnabled)
                {
                    Model.DisplayAdvancedParams.Value = false;
                }
                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }
            // The sort order is restored to the default for the current folder before searching,
            // so any column sort chosen earlier is dropped.
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            // Paging restarts at the first page. With DefaultGridPageSize set to "20", the window
            // becomes rows 1 to 20. int.Parse throws if that app setting is missing or not
            // numeric.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // The search runs with the reset criteria, and SearchExecuted is cleared only
            // afterwards. The flag therefore reads false after a reset even though results were
            // loaded.
            PerformSearch(false);
            Model.SearchExecuted.Value = false;

            if (updatePerspective)
            {
                // The folder widget is redrawn only together with a perspective change, after the
                // search, so it reflects the new results.
                RefreshFolderWidget(FolderFolderName);
            }

            // The middle cell is initialised before its title span is used; the span field is
            // checked for null because it may not exist after initialisation.
            InitializeMainTableRowMiddleCell1Element();

            // The grid title is set only when a folder is selected and that folder has an Owner
            // value. The label is shown upper-cased, so a label of "Drafts" renders as "DRAFTS".
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            }

            // The writer is disposed by the using block once the middle cell has been written.
            using (HtmlTextWriter builder = CreateHtmlTextWriter()) {
                WriteCell(builder, _tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
		/// Resets the page for "CUSTOM_SEARCH" Custom Folder.<br />
		/// </summary>
        private void ResetCustomFolderManagement()
        {
            // Resets the page for the custom search folder. Unlike ResetManagement, it always
            // recomputes the perspective and does not touch the sort order.
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            
            // Uses the same first-page window as ResetManagement, taken from DefaultGridPageSize,
            // so int.Parse has the same failure modes.
            Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Previous custom results are replaced with an empty tree before searching, so rows
            // from an earlier query are not shown alongside the new ones.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            
            //First time. Must do a search
			
            PerformCustomSearch();
			// As in ResetManagement, SearchExecuted is set false after the search has already run.
			Model.SearchExecuted.Value = false;

            // The order matters: the field partial is initialised, the custom grid is drawn from
            // page 0, the widget is refreshed, and the title fields are cleaned before the title
            // text is set and the partial written.
            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            CleanUpTitleFields();

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
        }
        #endregion

        /// <summary>
        /// Implementation ot the action GoToPage.<br />
        /// Is responsible for performing the search and refreshing the grid.<br />
        /// </summary>
        /// <returns>The status of the operation in <see cref="ActionResult"/>.</returns>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            // Decides whether the requested page can be served from rows already loaded or needs a
            // new search. A null EndIdx makes the lifted comparisons below false, so a search then
            // happens only when no results are loaded.
            long? currentEndPageIdx = Model.SearchCriteria.Value.EndIdx.Value;
            int pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Example: with 50 rows loaded and a page size of 20, an EndIdx of 60 exceeds both
            // values and triggers a search. An EndIdx of 40 does not, and the grid is redrawn from
            // the loaded rows. A requested end within one page size never triggers a search on its
            // own.
            if ((Model.MatchingResult.Value == null) || 
                    ((currentEndPageIdx > Model.MatchingResult.Value.ChildNodesCount) && (currentEndPageIdx > pageSize)))
            {
                // Both StartIdx and EndIdx must hold values when this branch runs. Each is shifted
                // up by one, so StartIdx 20 and EndIdx 39 become StartIndex 21 and EndIndex 40.
                Model.StartIndex.Value = ((int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1);
			    Model.EndIndex.Value = (int)currentEndPageIdx.Value + 1;
                // perform search
                PerformSearch(ModelStorageEnabled);
            }
			// refresh the matching results grid
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            
            return new EmptyResult();
        }

        /// <summary>
        /// The GET action only forwards every query-string argument to the virtual implementation,
        /// so derived controllers can change the behaviour by overriding ResultListOrderByInternal.
        /// </summary>
        [AcceptVerbs("GET")]
        public ActionResult ResultListOrderBy(string columnId, string sort, Models.ContractNoticeManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ContractIndexedSearchQueryOrderParamDataContract? orderParam, bool? searchExecuted, string requestReference, string requestName, string requestDescription, string mainCategory, string mainCategoryText, string region, int? requestStatus, string market, string publishDateFrom, string publishDateTo, string repliesDeadlineFrom, string repliesDeadlineTo, string publishDateDrFrom, string publishDateDrTo, string publishDateJoueFrom, string publishDateJoueTo, string estimatedOpeningDateFrom, string estimatedOpeningDateTo) {
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, requestReference, requestName, requestDescription, mainCategory, mainCategoryText, region, requestStatus, market, publishDateFrom, publishDateTo, repliesDeadlineFrom, repliesDeadlineTo, publishDateDrFrom, publishDateDrTo, publishDateJoueFrom, publishDateJoueTo, estimatedOpeningDateFrom, estimatedOpeningDateTo);
        }
        
        /// <summary>
        /// Implementation of the action ResultListOrderBy.<br />
        /// Is responsible for performing a sort for the selected column.<br />
        /// </summary>
        /// <param name="columnId">The Field id</param><param name="sort">The sort direction</param><param name="perspective">The Perspective Control identification</param><param name="allWords2Search">The All words 2 search Parameter identification</param><param name="pageNumber">The Page Number Parameter identification</param><param name="startIdx">The Start Index Parameter identification</param><param name="endIdx">The End Index Parameter identification</param><param name="currentPagingStyle">The Current Paging Style Parameter identification</param><param name="displayAdvancedParams">The Display Advanced Params Parameter identification</param><param name="orderParam">The Order Param Parameter identification</param><param name="searchExecuted">The Search Executed Parameter identification</param><param name="requestReference">The Request Reference Parameter identification</param><param name="requestName">The Request Name Parameter identification</param><param name="requestDescription">The Request Description Parameter identification</param><param name="mainCategory">The Main Category Parameter identification</param><param name="mainCategoryText">The Main Category Parameter identification</param><param name="region">The Region Parameter identification</param><param name="requestStatus">The Request Status Parameter identification</param><param name="market">The Market Parameter identification</param><param name="publishDateFrom">The Publish Date From Parameter identification</param><param name="publishDateTo">The Publish Date To Parameter identification</param><param name="repliesDeadlineFrom">The Replies Deadline From Parameter identification</param><param name="repliesDeadlineTo">The Replies Deadline To Parameter identification</param><param name="publishDateDrFrom">The Publish Date Dr From Parameter identification</param><param name="publishDateDrTo">The Publish Date Dr To Parameter identification</param><param name="publishDateJoueFrom">The Publish Date Joue From Parameter identification</param><param name="publishDateJoueTo">The Publish Date Joue To Parameter identification</param><param name="estimatedOpeningDateFrom">The Estimated Opening Date From Parameter identification</param><param name="estimatedOpeningDateTo">The Estimated Opening Date To Parameter identification</param>
        /// <returns>The status of the operation in <see cref="ActionResult"/>.</returns>
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, Models.ContractNoticeManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ContractIndexedSearchQueryOrderParamDataContract? orderParam, bool? searchExecuted, string requestReference, string requestName, string requestDescription, string mainCategory, string mainCategoryText, string region, int? requestStatus, string market, string publishDateFrom, string publishDateTo, string repliesDeadlineFrom, string repliesDeadlineTo, string publishDateDrFrom, string publishDateDrTo, string publishDateJoueFrom, string publishDateJoueTo, string estimatedOpeningDateFrom, string estimatedOpeningDateTo)
        {
            // Each query-string argument is stored in an _advancedSearchAjax field on the
            // controller so the rest of this request can read it.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxRequestReference = requestReference;
            _advancedSearchAjaxRequestName = requestName;
            _advancedSearchAjaxRequestDescription = requestDescription;
            _advancedSearchAjaxMainCategory = mainCategory;
            _advancedSearchAjaxMainCategoryText = mainCategoryText;
            _advancedSearchAjaxRegion = region;
            _advancedSearchAjaxRequestStatus = requestStatus;
            _advancedSearchAjaxMarket = market;
            // Each date string is parsed with DateTime.TryParse under the current culture. A null,
            // empty or unparseable string leaves the matching field null instead of raising an
            // error, and the same pattern repeats for every From/To date pair below.
            DateTime auxPublishDateFrom;
            if (DateTime.TryParse(publishDateFrom, out auxPublishDateFrom))
            {
                _advancedSearchAjaxPublishDateFrom = auxPublishDateFrom;
            }
            else
            {
                _advancedSearchAjaxPublishDateFrom = null;
            }
            DateTime auxPublishDateTo;
            if (DateTime.TryParse(publishDateTo, out auxPublishDateTo))
            {
                _advancedSearchAjaxPublishDateTo = auxPublishDateTo;
            }
            else
            {
                _advancedSearchAjaxPublishDateTo = null;
            }
            DateTime auxRepliesDeadlineFrom;
            if (DateTime.TryParse(repliesDeadlineFrom, out auxRepliesDeadlineFrom))
            {
                _advancedSearchAjaxRepliesDeadlineFrom = auxRepliesDeadlineFrom;
            }
            else
            {
                _advancedSearchAjaxRepliesDeadlineFrom = null;
            }
            DateTime auxRepliesDeadlineTo;
            if (DateTime.TryParse(repliesDeadlineTo, out auxRepliesDeadlineTo))
            {
                _advancedSearchAjaxRepliesDeadlineTo = auxRepliesDeadlineTo;
            }
            else
            {
                _advancedSearchAjaxRepliesDeadlineTo = null;
            }
            DateTime auxPublishDateDrFrom;
            if (DateTime.TryParse(publishDateDrFrom, out auxPublishDateDrFrom))
            {
                _advancedSearchAjaxPublishDateDrFrom = auxPublishDateDrFrom;
            }
            else
            {
                _advancedSearchAjaxPublishDateDrFrom = null;
            }
            DateTime auxPublishDateDrTo;
            if (DateTime.TryParse(publishDateDrTo, out auxPublishDateDrTo))
            {
                _advancedSearchAjaxPublishDateDrTo = auxPublishDateDrTo;
            }
            else
            {
                _advancedSearchAjaxPublishDateDrTo = null;
            }
            DateTime auxPublishDateJoueFrom;
            if (DateTime.TryParse(publishDateJoueFrom, out auxPublishDateJoueFrom))
            {
                _advancedSearchAjaxPublishDateJoueFrom = auxPublishDateJoueFrom;
            }
            else
            {
                _advancedSearchAjaxPublishDateJoueFrom = null;
            }
            DateTime auxPublishDateJoueTo;
            if (DateTime.TryParse(publishDateJoueTo, out auxPublishDateJoueTo))
            {
                _advancedSearchAjaxPublishDateJoueTo = auxPublishDateJoueTo;
            }
            else
            {
                _advancedSearchAjaxPublishDateJoueTo = null;
            }
            DateTime auxEstimatedOpeningDateFrom;
            if (DateTime.TryParse(estimatedOpeningDateFrom, out auxEstimatedOpeningDateFrom))
            {
                _advancedSearchAjaxEstimatedOpeningDateFrom = auxEstimatedOpeningDateFrom;
            }
            else
            {
                _advancedSearchAjaxEstimatedOpeningDateFrom = null;
            }
            DateTime auxEstimatedOpeningDateTo;
            if (DateTime.TryParse(estimatedOpeningDateTo, out auxEstimatedOpeningDateTo))
            {
                _advancedSearchAjaxEstimatedOpeningDateTo = auxEstimatedOpeningDateTo;
            }
            else
            {
                _advancedSearchAjaxEstimatedOpeningDateTo = null;
            }
            // The perspective is taken from the request argument, even when the argument is null.
            _currentPerspective = perspective;

            // Without model storage there may be no Model on this request, so one is built and
            // given its page name before any search criteria are applied.
            if (!ModelStorageEnabled && (Model == null))
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel();
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Contract Notices Management"));
            }
                        // Once the bound arguments are processed, a non-blank sort clears
                        // StartIndex and EndIndex and replaces the order parameter. A blank or
                        // whitespace sort leaves the current order in place.
                        ProcessAdvancedSearchAjaxBoundArguments();if (!String.IsNullOrWhiteSpace(sort)){Model.StartIndex.Value = null;
Model.EndIndex.Value = null;
Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<ContractIndexedSearchQueryOrderParamDataContract>(sort);}

            // The search always runs with false here, whatever ModelStorageEnabled is. The grid is
            // then drawn at the stored page, or at page 0 when PageNumber has no value.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            
            return new EmptyResult();
        }

        /// <summary>
        /// Implementation ot the action CustomQueryResultGridGoToPage.<br />
        /// Is responsible for performing the search and refreshing the grid.<br />
        /// </summary>
        /// <returns>The status of the operation in <see cref="ActionResult"/>.</returns>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            // The page size falls back to DefaultGridPageSize only when EndIndex has no value.
            long? currentEndPageIdx = Model.SearchCriteria.Value.EndIdx.Value;
            int pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Paging here is decided on CustomQueryResult, by the rule of ResultListGoToPageInternal,
            // and the grid refreshed below is the custom query grid.
            if ((Model.CustomQueryResult.Value == null) || 
                    ((currentEndPageIdx > Model.CustomQueryResult.Value.ChildNodesCount) && (currentEndPageIdx > pageSize)))
            {
                // As in ResultListGoToPageInternal, both StartIdx and EndIdx must hold values, and
                // each is shifted up by one before the custom search runs.
                Model.StartIndex.Value = ((int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1);
			    Model.EndIndex.Value = (int)currentEndPageIdx.Value + 1;
                // perform search
                PerformCustomSearch();
            }
			// refresh the custom query grid
			RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
            
            return new EmptyResult();
        }

        /// <summary>
        /// Forwards the column and sort direction unchanged to the virtual
        /// CustomQueryResultGridOrderByInternal.
        /// </summary>
        [AcceptVerbs("GET")]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort) {
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Implements model initialization transaction.<br />
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made, FillModel is not
            // called, and CurrentPageName is not set by this method.
            if (!AvoidCallingInitTransaction)
            {
                
                AlneDex.BLTemplate.Services.Contracts.Tendering.InitContractNoticeManagementModelResponseMessage _responseMessage = null;
                // The client is disposed when the using block ends. The response is kept in
                // _responseMessage so it can still be used after disposal.
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    // The request carries the current user context and is completed by
                    // FillInitModelRequestMessage before it is sent, so overrides of that method
                    // can add request data.
                    AlneDex.BLTemplate.Services.Contracts.Tendering.InitContractNoticeManagementModelRequestMessage _requestMessage = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitContractNoticeManagementModelRequestMessage(this.CurrentUserContext) { };
                    FillInitModelRequestMessage(_requestMessage);

                    _responseMessage = client.InitContractNoticeManagementModel(_requestMessage);
                }

                // If the service call throws, execution never reaches FillModel and the Model is
                // left as it was.
                FillModel(_responseMessage);
                // Sets the same page name that ResultListOrderByInternal assigns when it builds a
                // model itself.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Contract Notices Management"));

            }

        }

    }
}
