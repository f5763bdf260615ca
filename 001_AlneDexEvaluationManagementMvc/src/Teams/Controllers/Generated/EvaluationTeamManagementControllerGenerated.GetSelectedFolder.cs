/*
 * Part of the evaluation team management controller: it resets and pages the team search grids,
 * applies column sorting and builds the model from the teams service. The reset methods put paging
 * back to the first page, sized from the DefaultGridPageSize app setting. They then rerun the
 * standard or custom search, clear SearchExecuted, and redraw the folder widget and grid title
 * cell. The go-to-page actions query again only when the requested end index goes past the rows
 * already loaded; otherwise they just redraw the grid. All methods share state through Model and
 * FolderFolderName, and the order-by action also passes its query arguments through the
 * _advancedSearchAjax fields.
 */
using AlneDex.EvaluationManagement.Mvc.Teams.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using System.Linq;
using AlneDex.EvaluationManagement.Services.Contracts.Teams;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
namespace AlneDex.EvaluationManagement.Mvc.Teams.Controllers.Generated
{
    #pragma warning disable C0103, C0411, C0301, CS1591
    
    public abstract partial class EvaluationTeamManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationTeamManagementModel>
    {
        /// <summary>
        /// Returns null when there are no extra folders or none matches both name and code;
        /// SingleOrDefault throws InvalidOperationException if more than one node matches both.
        /// </summary>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel selectedFolder = null;

            // The child count check skips the lookup entirely for an empty folder tree.
            if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                var folderNode = Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && (string)f.Value.FolderCode == folderCode);
                if (folderNode != null)
                {
                    selectedFolder = folderNode.Value;
                }
            }

            return selectedFolder;
        }

        /// <summary>
        /// Rebuilds the standard folder view; updatePerspective also recomputes the perspective and
        /// refreshes the folder widget, while paging, ordering and the grid cell are reset in
        /// either case.
        /// </summary>
        private void ResetManagement(bool updatePerspective)
        {
            if (updatePerspective)
            {
                // Advanced parameters are hidden only when the model is kept in storage.
                if (ModelStorageEnabled)
                {
                    this.Model.DisplayAdvancedParams.Value = false;
                }

                Model.CurrentPerspective = GetCurrentPerspective(this.FolderFolderName);
            }
            
            // Ordering returns to the folder's default, and the rows return to the first page:
            // with DefaultGridPageSize "20", StartIndex 1 and EndIndex 20; int.Parse throws if the
            // setting is missing or not numeric.
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(this.FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            PerformSearch(false);
            
            // Set after the search, so the flag ends false even though a search has just run.
            Model.SearchExecuted.Value = false;

            if (updatePerspective)
            {
                RefreshFolderWidget(this.FolderFolderName);
            }

            this.InitializeMainTableRowMiddleCell1Element();

            // The title is changed only for a folder with an owner and only when the title span
            // exists; the folder label is shown in upper case.
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            }
            // The middle cell is written after the title is set, so the output carries the new
            // title; the writer is disposed when the block ends.
            using (var hWriter = CreateHtmlTextWriter())
            {
                this.WriteCell(hWriter, _tblMainTableTrRowMiddleTdCell1);
            }
        }
        
        /// <summary>
        /// Unlike ResetManagement, this always recomputes the perspective and refreshes the folder
        /// widget, and it runs the custom query instead of the standard search.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(this.FolderFolderName);
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            // clear search result before
            Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            
            PerformCustomSearch();
            
            this.Model.SearchExecuted.Value = false;
            
            this.InitializeFieldsPartial();

            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(this.FolderFolderName);

            CleanUpTitleFields();
            
            // The custom view always gets this fixed title rather than a folder label.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CUSTOM SEARCH");

            // Fields are written last, after the grid, widget and title have been updated.
            WriteFieldsPartial();
        }

        /// <summary>
        /// totalIndex is the end index the client asked for. Example with page size 20 and 40
        /// loaded rows: EndIdx 60 exceeds both, so StartIndex becomes StartIdx + 1, EndIndex
        /// becomes 61 and the search runs again; EndIdx 30 only redraws the loaded rows.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult ResultListGoToPageInternal()
        {
            var totalIndex = this.Model.SearchCriteria.Value.EndIdx.Value;
            // EndIndex is a wrapper over a nullable int, hence the double Value; the config page
            // size is the fallback when the wrapper has no value.
            var pageSize = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (this.Model.MatchingResult.Value == null 
                || (totalIndex > this.Model.MatchingResult.Value.ChildNodesCount 
                    && totalIndex > pageSize))
            {
                this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value + 1;
                this.Model.EndIndex.Value = (int)totalIndex + 1;
                PerformSearch(this.ModelStorageEnabled);
            }

            // Requires PageNumber to hold a value, since Value.Value is read without a default.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
 
            return new global::System.Web.Mvc.EmptyResult();
        }

        [global::System.Web.Mvc.AcceptVerbsAttribute(global::System.Web.Mvc.HttpVerbs.Get)]
        public global::System.Web.Mvc.ActionResult ResultListOrderBy(string columnId, string sort, EvaluationTeamManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationTeamSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name)
        {
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name);
        }

        /// <summary>
        /// Each query argument is stored in a field so ProcessAdvancedSearchAjaxBoundArguments can
        /// apply it to the model after the model exists.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult ResultListOrderByInternal(string columnId, string sort, EvaluationTeamManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationTeamSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name)
        {
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            this._advancedSearchAjaxOrderParam = orderParam;
            
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            
            this._advancedSearchAjaxName = name;

            this._currentPerspective = perspective;

            // Without model storage a missing model is built from scratch, including the page
            // name.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                

                this.InitializeModel(false, null, null);

                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Evaluation Team Management"));
            }

            this.ProcessAdvancedSearchAjaxBoundArguments();

            // A non-empty sort string clears the paging indices and replaces the order parameter
            // parsed from that string; an empty or blank one keeps the current order.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;
                this.Model.SearchCriteria.Value.OrderParam.Value = this.GetSortOrder<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationTeamSearchOrderParamDataContract>(sort);
            }

            this.PerformSearch(false);
 
            this.InitializeFieldsPartial();
            // Unlike the go-to-page actions, a missing page number falls back to page 0.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.GetValueOrDefault(0));
 
            return new global::System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Same re-query rule as ResultListGoToPageInternal, applied to the custom query result and
        /// the custom search.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult CustomQueryResultGridGoToPageInternal()
        {
            var totalIndex = this.Model.SearchCriteria.Value.EndIdx.Value;
            var pageSize = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (this.Model.CustomQueryResult.Value == null
                || (totalIndex > this.Model.CustomQueryResult.Value.ChildNodesCount
                    && totalIndex > pageSize))
            {
                this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value + 1;
                this.Model.EndIndex.Value = (int)totalIndex + 1;
                PerformCustomSearch();
            }

            this.RefreshCustomSearchGrid(this.Model.PageNumber.Value.Value);

            return new global::System.Web.Mvc.EmptyResult();
        }

        [global::System.Web.Mvc.AcceptVerbsAttribute(global::System.Web.Mvc.HttpVerbs.Get)]
        public global::System.Web.Mvc.ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            // Forwards both arguments unchanged to the overridable internal method.
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Skipped entirely when AvoidCallingInitTransaction is set, leaving the model and page
        /// name untouched.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!this.AvoidCallingInitTransaction)
            {
                InitEvaluationTeamManagementModelResponseMessage response = null;
                // The service client is disposed once the call returns; only the response is used
                // afterward.
                using (var svc=new TeamsServiceClient())
                {
                    var rqst = new InitEvaluationTeamManagementModelRequestMessage(CurrentUserContext);
                    // The request carries the current user context, and
                    // FillInitModelRequestMessage can add more before the call.
                    FillInitModelRequestMessage(rqst);
                    response = svc.InitEvaluationTeamManagementModel(rqst);
                }

                // The model is filled before the page name is set, so the name is not overwritten
                // by the response.
                FillModel(response);

                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Evaluation Team Management"));
            }
        }
    }
}
