/*
 * Drives the opportunity dossier search screen: it resets folder or custom-search views, pages and
 * sorts the matching-results grid, and renders the main table's middle cell. Each reset returns
 * paging to page 0 with rows 1 to 10, runs the search, clears SearchExecuted and rewrites the
 * affected view part. Sort actions first copy the request's bound arguments into
 * _advancedSearchAjax fields. They then build the model when none is stored, apply the fields
 * through ProcessAdvancedSearchAjaxBoundArguments, and only then search and refresh the grid. The
 * go-to-page methods query again only when the requested window runs past the rows already loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Standard;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Entities;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementModel>
    {
        
         /// <summary>
         /// View cell that ResetManagement rebuilds through
         /// InitializeMainTableRowMiddleCell1Element and writes out with WriteCell after each
         /// folder reset.
         /// </summary>
         protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
       /// <summary>
       /// Finds the folder in Model.ExtraFolders whose name value and folder code both match. It
       /// returns null when ExtraFolders has no value, has no child nodes or has no match.
       /// SingleOrDefault throws InvalidOperationException if two nodes match the same pair, so
       /// each name and code combination is expected to be unique.
       /// </summary>
       private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel result = null;
            // Keeps SingleOrDefault from running on a missing tree, and skips the lookup when the
            // tree has no children.
            if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                NodeBase<FolderModelValueNode> folderModelValueNodes = Model.ExtraFolders.Value;
                FolderModelValueNode folderModelValueNode = folderModelValueNodes.SingleOrDefault((f) => f.Value.Name.Value == folderName && f.Value.FolderCode == folderCode);
                if (folderModelValueNode != null)
                {
                    result = folderModelValueNode.Value;
                }
            }
            return result;
        }

              /// <summary>
              /// Returns the standard, non-custom folder view to its first page and renders it
              /// again. With updatePerspective true it also recomputes the perspective from
              /// FolderFolderName and refreshes the folder widget. With false, only ordering,
              /// paging and results are reset.
              /// </summary>
              private void ResetManagement(bool updatePerspective)
        {
            if (updatePerspective)
            {
                // DisplayAdvancedParams is cleared only when model storage is enabled; otherwise
                // the flag keeps its value.
                if (ModelStorageEnabled)
                {
                    Model.DisplayAdvancedParams.Value = false;
                }
                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }
            // Sort order goes back to the folder's default before the search, so a column sort
            // picked earlier does not carry over.
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            // Page 0 with rows 1 to 10 is the first page. The go-to-page methods treat EndIndex as
            // the current page size and fall back to 10 when it has no value.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = 10;
            PerformSearch(false);
            // Cleared after the search runs, so the flag is false when the reset finishes,
            // whatever PerformSearch set.
            Model.SearchExecuted.Value = false;

            if (updatePerspective)
            {
                RefreshFolderWidget(FolderFolderName);
            }
            // The cell is rebuilt before the title is set so the text lands on the new element.
            // The title span may be null, hence the check below.
            InitializeMainTableRowMiddleCell1Element();
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                // The folder label is shown upper-cased; a label "Archived" appears as "ARCHIVED".
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper()));
            }
            // The writer is disposed when the block ends, after the cell has been written.
            using (var writer = CreateHtmlTextWriter())
            {
                WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
            }
        }

                /// <summary>
                /// Custom-query counterpart of ResetManagement. It empties CustomQueryResult before
                /// PerformCustomSearch so old rows do not survive, then redraws the custom grid at
                /// page 0, the folder widget and the fields partial. Title fields are cleaned
                /// before the fixed "CUSTOM SEARCH" title is set, and WriteFieldsPartial runs last
                /// so it renders that title.
                /// </summary>
                private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = 10;
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            PerformCustomSearch();
            Model.SearchExecuted.Value = false;

            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            CleanUpTitleFields();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CUSTOM SEARCH"));
            WriteFieldsPartial();
        }

                /// <summary>
                /// Handles a page change for the SelectedViewedByUserCode grid. A new search runs
                /// only when no result is loaded, or when the requested end index exceeds both the
                /// loaded row count and the current page size. Otherwise the grid is redrawn from
                /// the rows already held.
                /// </summary>
                protected virtual ActionResult SelectedViewedByUserCodeGoToPageInternal()
        {
            var endIndex = Model.SearchCriteria.Value.EndIdx.Value;
            var currentPageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : 10;
            // Example: EndIdx 19, 10 rows loaded, EndIndex 10 gives 19 > 10 and 19 > 10, so the
            // search runs. With EndIdx 9, neither test holds and no search runs. The null test
            // comes first, so ChildNodesCount is never read from a missing result.
            if (Model.MatchingResult.Value == null || (endIndex > Model.MatchingResult.Value.ChildNodesCount && endIndex > (currentPageSize)))
            {
                // Model indices are the criteria indices plus one. With StartIdx 10 and EndIdx 19
                // this gives StartIndex 11 and EndIndex 20.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)endIndex + 1;
                // Unlike the resets, this search passes ModelStorageEnabled instead of false.
                PerformSearch(ModelStorageEnabled);
            }

            // Model.PageNumber must hold a value here, since .Value on an empty nullable throws
            // InvalidOperationException.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }


        /// <summary>
        /// GET endpoint for sorting the SelectedViewedByUserCode grid. It forwards every bound
        /// argument to the virtual SelectedViewedByUserCodeOrderByInternal, which derived
        /// controllers can override.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectedViewedByUserCodeOrderBy(string columnId, string sort, string grdSelectedViewedByUserCodeSelection, OpportunityDossierManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, OpportunityDossierSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string reference, string name, string description, string procedureProfileLabel, string managingAuthorityCompanyName, string location, string replySubmissionDeadlineFrom, string replySubmissionDeadlineTo, string createDateFrom, string createDateTo, OpportunityDossierStateDataContract? baseState)
        {
            return SelectedViewedByUserCodeOrderByInternal(columnId, sort, grdSelectedViewedByUserCodeSelection, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, uniqueIdentifier, reference, name, description, procedureProfileLabel, managingAuthorityCompanyName, location, replySubmissionDeadlineFrom, replySubmissionDeadlineTo, createDateFrom, createDateTo, baseState);
        }
        
        /// <summary>
        /// Sorts the grid from the full search form carried by the request, so the search can be
        /// rebuilt even when no model was stored between requests.
        /// </summary>
        protected virtual ActionResult SelectedViewedByUserCodeOrderByInternal(string columnId, string sort, string grdSelectedViewedByUserCodeSelection, OpportunityDossierManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, OpportunityDossierSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string reference, string name, string description, string procedureProfileLabel, string managingAuthorityCompanyName, string location, string replySubmissionDeadlineFrom, string replySubmissionDeadlineTo, string createDateFrom, string createDateTo, OpportunityDossierStateDataContract? baseState)
        {
            // Bound arguments are staged in fields for ProcessAdvancedSearchAjaxBoundArguments.
            // That call comes after the model exists, so these assignments must stay ahead of it.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
            _advancedSearchAjaxReference = reference;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxDescription = description;
            _advancedSearchAjaxProcedureProfileLabel = procedureProfileLabel;
            _advancedSearchAjaxManagingAuthorityCompanyName = managingAuthorityCompanyName;
            _advancedSearchAjaxLocation = location;
            // Each date string goes through DateTime.TryParse with the current culture. Null,
            // empty or unparseable input stores null instead of throwing.
            DateTime datetimeReplySubmissionDeadlineFrom;
            if (DateTime.TryParse(replySubmissionDeadlineFrom , out datetimeReplySubmissionDeadlineFrom))
            {
                _advancedSearchAjaxReplySubmissionDeadlineFrom = datetimeReplySubmissionDeadlineFrom;
            }
            else
            {
                _advancedSearchAjaxReplySubmissionDeadlineFrom = null;
            }
            DateTime datetimeReplySubmissionDeadlineTo;
            if (DateTime.TryParse(replySubmissionDeadlineTo , out datetimeReplySubmissionDeadlineTo))
            {
                _advancedSearchAjaxReplySubmissionDeadlineTo = datetimeReplySubmissionDeadlineTo;
            }
            else
            {
                _advancedSearchAjaxReplySubmissionDeadlineTo = null;
            }
            DateTime datetimeCreateDateFrom;
            if (DateTime.TryParse(createDateFrom , out datetimeCreateDateFrom))
            {
                _advancedSearchAjaxCreateDateFrom = datetimeCreateDateFrom;
            }
            else
            {
                _advancedSearchAjaxCreateDateFrom = null;
            }
            DateTime datetimeCreateDateTo;
            if (DateTime.TryParse(createDateTo , out datetimeCreateDateTo))
            {
                _advancedSearchAjaxCreateDateTo = datetimeCreateDateTo;
            }
            else
            {
                _advancedSearchAjaxCreateDateTo = null;
            }
            _advancedSearchAjaxBaseState = baseState;
            this._currentPerspective = perspective;
            // Without model storage, the model can be null on this request. It is then built fresh
            // and given the screen's page name before the staged arguments are applied.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                InitializeModel();
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Opportunities  Management"));
                
            }
            ProcessAdvancedSearchAjaxBoundArguments();
            // Parses the grid selection string into the list of viewed-by-user codes marked for
            // removal.
            Model.ViewedByUserCodeSelectionToRemove.SetValueFromSelectionList(ParseGridSelection(grdSelectedViewedByUserCodeSelection));
            // A non-blank sort clears the paging window to null so the old window no longer
            // applies, then maps the sort string to an order parameter. A blank or whitespace sort
            // keeps the current order and window.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<OpportunityDossierSearchOrderParamDataContract>(sort);
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            // Unlike the go-to-page methods, a missing page number falls back to 0 here.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }


                /// <summary>
                /// Same page-change logic as SelectedViewedByUserCodeGoToPageInternal, with the
                /// same thresholds and index shift, for the result list. It also redraws through
                /// RefreshMatchingResultsGrid.
                /// </summary>
                protected virtual ActionResult ResultListGoToPageInternal()
        {
            var endIndex = Model.SearchCriteria.Value.EndIdx.Value;
            var currentPageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : 10;
            if (Model.MatchingResult.Value == null || (endIndex > Model.MatchingResult.Value.ChildNodesCount && endIndex > (currentPageSize)))
            {
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)endIndex + 1;
                PerformSearch(ModelStorageEnabled);
            }

            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }


        /// <summary>
        /// GET sort endpoint for the result list. It takes the same arguments as
        /// SelectedViewedByUserCodeOrderBy except the grid selection and forwards them to
        /// ResultListOrderByInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, OpportunityDossierManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, OpportunityDossierSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string reference, string name, string description, string procedureProfileLabel, string managingAuthorityCompanyName, string location, string replySubmissionDeadlineFrom, string replySubmissionDeadlineTo, string createDateFrom, string createDateTo, OpportunityDossierStateDataContract? baseState)
        {
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, uniqueIdentifier, reference, name, description, procedureProfileLabel, managingAuthorityCompanyName, location, replySubmissionDeadlineFrom, replySubmissionDeadlineTo, createDateFrom, createDateTo, baseState);
        }
    }
}
