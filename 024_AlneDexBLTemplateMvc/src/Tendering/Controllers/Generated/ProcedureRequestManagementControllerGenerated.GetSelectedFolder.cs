/*
 * Part of the procedure request management controller: it finds a folder among the model's extra
 * folders, resets paging, sorting and the grid when a folder is chosen, serves paging and sorting
 * requests for the result list and the custom query grid, and fills the model from the tendering
 * service. Every method reads and writes the shared Model. The sort action first copies its bound
 * arguments into the _advancedSearchAjax fields and then calls
 * ProcessAdvancedSearchAjaxBoundArguments, so those fields must be set before that call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Common.Navigation;
using Fenlalio.CommonLibrary.DocumentsManager.Utils;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Models.Generated;
using Generated = AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel>
    {
    #region Methods

        /// <summary>
        /// Returns the extra folder whose Name and FolderCode both equal the arguments. It returns
        /// null when there are no extra folders, when the root has no children, or when nothing
        /// matches. SingleOrDefault throws if more than one folder matches, so each name and code
        /// pair must be unique.
        /// </summary>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel result = null;
            if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                NodeBase<FolderModelValueNode> folders = Model.ExtraFolders.Value;
                var found = folders.SingleOrDefault(f => f.Value.Name.Value == folderName && (string)f.Value.FolderCode == folderCode);
                if (found != null)
                {
                    result = found.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// Sends the grid back to its first page under the current folder's default order, runs the
        /// search again and rewrites the middle cell of the main table. When updatePerspective is
        /// true it also recomputes the perspective and refreshes the folder widget; when it is
        /// false, both are left as they were.
        /// </summary>
        private void ResetManagement(bool updatePerspective)
        {
            if (updatePerspective)
            {
                if (ModelStorageEnabled)
                {
                    // Advanced parameters are hidden only when model storage is on; otherwise the
                    // flag is left untouched.
                    Model.DisplayAdvancedParams.Value = false;
                }
                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }

            // The folder's default order replaces any column sort the user chose before.
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // The first page covers rows 1 to DefaultGridPageSize; with a setting of 20, EndIndex
            // becomes 20. int.Parse throws if the setting is missing or not a number.
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            PerformSearch(false);
            // The flag is cleared after the search runs, so a reset always leaves SearchExecuted
            // false.
            Model.SearchExecuted.Value = false;

            if (updatePerspective)
            {
                RefreshFolderWidget(FolderFolderName);
            }

            // The middle cell is initialized before the title check, because that check tests the
            // title span field for null.
            InitializeMainTableRowMiddleCell1Element();
            // The title changes only when the selected folder has an owner; the label is shown in
            // upper case.
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            }

            // The rebuilt middle cell is written through a text writer that is disposed when the
            // block ends.
            using (System.Web.UI.HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                WriteCell(htmlTextWriter, _tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Resets paging for the custom folder and runs the custom query again. Unlike
        /// ResetManagement, it always recomputes the perspective and refreshes the folder widget,
        /// and it shows the fixed title "CUSTOM SEARCH" instead of the folder label.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);

            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            // An empty result node replaces the previous rows before PerformCustomSearch runs.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            PerformCustomSearch();
            Model.SearchExecuted.Value = false;

            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);

            RefreshFolderWidget(FolderFolderName);

            CleanUpTitleFields();
            // The title span is used without a null check, so the steps before this line must
            // leave it set.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
        }

        /// <summary>
        /// Shows the current page of the result list and fetches rows only when the ones held
        /// cannot cover it. For example, with a total of 100, 20 rows held and a grid size of 20,
        /// it fetches with StartIndex set to StartIdx + 1 and EndIndex set to 101. If the total is
        /// null, both lifted comparisons are false, so a fetch happens only when no rows are held.
        /// </summary>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            long? totalNumberOfResults = Model.SearchCriteria.Value.EndIdx.Value;
            // The model's EndIndex is used as the grid size when it has a value; otherwise the
            // configured default page size is used.
            int gridSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (Model.MatchingResult.Value == null ||
                (totalNumberOfResults > Model.MatchingResult.Value.ChildNodesCount &&
                totalNumberOfResults > gridSize))
            {
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)totalNumberOfResults + 1;
                PerformSearch(ModelStorageEnabled);
            }

            // The grid is redrawn whether or not a fetch happened, and PageNumber must hold a
            // value here.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// This POST action forwards every argument unchanged to the virtual method, which derived
        /// controllers can override.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ResultListOrderBy(string columnId, string sort, Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum> perspective, string docUniqueIdentifier, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<ProcedureRequestSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string reference, string name, string uniqueIdentifier, string buyerDossierUniqueIdentifier, string procedureType, string procedureCountry, string businessOperation, string createDateFrom, string createDateTo, string dueDateForReceivingRepliesFrom, string dueDateForReceivingRepliesTo, Nullable<ProcedureRequestStateDataContract> baseState)
        {
            return ResultListOrderByInternal(columnId, sort, perspective, docUniqueIdentifier, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, reference, name, uniqueIdentifier, buyerDossierUniqueIdentifier, procedureType, procedureCountry, businessOperation, createDateFrom, createDateTo, dueDateForReceivingRepliesFrom, dueDateForReceivingRepliesTo, baseState);
        }

        /// <summary>
        /// Stores the bound filter arguments in the _advancedSearchAjax fields and builds a model
        /// if none exists. It then applies those arguments and, when sort is given, the new sort
        /// order, runs the search and redraws the result grid.
        /// </summary>
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementPerspectiveEnum> perspective, string docUniqueIdentifier, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<ProcedureRequestSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string reference, string name, string uniqueIdentifier, string buyerDossierUniqueIdentifier, string procedureType, string procedureCountry, string businessOperation, string createDateFrom, string createDateTo, string dueDateForReceivingRepliesFrom, string dueDateForReceivingRepliesTo, Nullable<ProcedureRequestStateDataContract> baseState)
        {
            _advancedSearchAjaxDocUniqueIdentifier = docUniqueIdentifier;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxReference = reference;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
            _advancedSearchAjaxBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
            _advancedSearchAjaxProcedureType = procedureType;
            // An empty country string is turned into null; the other strings are stored exactly as
            // received.
            _advancedSearchAjaxProcedureCountry = string.IsNullOrEmpty(procedureCountry) ? null : procedureCountry;
            _advancedSearchAjaxBusinessOperation = businessOperation;
            
            // DateTime.TryParse reads each date string in the current culture. A null or
            // unreadable string stores null, so that date filter is cleared.
            DateTime tmpDateTime;
            if (DateTime.TryParse(createDateFrom, out tmpDateTime))
	        {
                _advancedSearchAjaxCreateDateFrom = tmpDateTime;
	        }
            else
            {
                _advancedSearchAjaxCreateDateFrom = null;
            }
            if (DateTime.TryParse(createDateTo, out tmpDateTime))
	        {
                _advancedSearchAjaxCreateDateTo = tmpDateTime;
	        }
            else
            {
                _advancedSearchAjaxCreateDateTo = null;
            }
            if (DateTime.TryParse(dueDateForReceivingRepliesFrom, out tmpDateTime))
	        {
                _advancedSearchAjaxDueDateForReceivingRepliesFrom = tmpDateTime;
	        }
            else
            {
                _advancedSearchAjaxDueDateForReceivingRepliesFrom = null;
            }
            if (DateTime.TryParse(dueDateForReceivingRepliesTo, out tmpDateTime))
	        {
                _advancedSearchAjaxDueDateForReceivingRepliesTo = tmpDateTime;
	        }
            else
            {
                _advancedSearchAjaxDueDateForReceivingRepliesTo = null;
            }

            _advancedSearchAjaxBaseState = baseState;
            _currentPerspective = perspective;

            // A fresh model is built only when model storage is off and no model exists yet; with
            // storage on, the existing model is reused.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Requests Management"));
            }

            ProcessAdvancedSearchAjaxBoundArguments();

            // A non-blank sort clears both indices and replaces the order with the parsed sort. A
            // blank sort keeps the current order and indices.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;

                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<ProcedureRequestSearchOrderParamDataContract>(sort);
            }

            // The search runs without model storage, and the grid redraws the current page, or
            // page 0 when PageNumber has no value.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));

            return new EmptyResult();
        }

        /// <summary>
        /// Does the same as ResultListGoToPageInternal for the custom query grid: it uses
        /// PerformCustomSearch, which takes no storage flag, and redraws the custom search grid.
        /// </summary>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            long? totalNumberOfResults = Model.SearchCriteria.Value.EndIdx.Value;
            int gridSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Same rule as the result list: fetch only when no rows are held, or when the total is
            // larger than both the rows held and one page, on the custom query result.
            if (Model.CustomQueryResult.Value == null ||
                (totalNumberOfResults > Model.CustomQueryResult.Value.ChildNodesCount &&
                totalNumberOfResults > gridSize))
            {
                // As with the result list, the fetch window starts one past StartIdx and ends one
                // past the total.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)totalNumberOfResults + 1;
                PerformCustomSearch();
            }

            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// This POST action passes the column and sort text unchanged to the overridable internal
        /// method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Unless AvoidCallingInitTransaction is set, sends an init request that carries the
        /// current user context to the tendering service and fills the model from the response.
        /// When the flag is set, this method leaves the model and page name unchanged.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureRequestManagementModelResponseMessage response = null;

                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureRequestManagementModelRequestMessage initProcedureRequestManagementModelRequest = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitProcedureRequestManagementModelRequestMessage(CurrentUserContext);

                    // FillInitModelRequestMessage can add fields to the request before it is sent.
                    FillInitModelRequestMessage(initProcedureRequestManagementModelRequest);

                    response = serviceClient.InitProcedureRequestManagementModel(initProcedureRequestManagementModelRequest);
                }
                // The model is filled after the service client's using block has disposed it; only
                // the response object returned by the call is read here.
                FillModel(response);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Requests Management"));
            }
        }

    #endregion //Methods
    }
}
