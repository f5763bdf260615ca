/*
 * Copies the result of the reply analysis init service call into the management model, builds that
 * call's request, and pushes paging and title state onto the screen's elements. FillModel reads an
 * InitReplyAnalysisManagementModelResponseMessage, passes nested data through the adapters, sets
 * each model field's Value and OriginalValue, and then calls OnAfterFillModel.
 * FillInitModelRequestMessage fills the request from the current model, the user context and the
 * screen code. SetGridState and SetCustomSearchGridState apply the model's paging style and page
 * number to the result grid and the custom query grid, while CleanUpTitleFields and
 * RenderTitleFields reset the title spans and write them out.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using System.Web.UI;
    using System.Configuration;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    public abstract partial class ReplyAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<ReplyAnalysisManagementModel>
    {
        /// <summary>
        /// A field is overwritten only when the response carries it: a null field, or a collection
        /// that is null or empty, leaves the model's current value in place. After each copy, Value
        /// and OriginalValue hold the same object. OnAfterFillModel runs once, after every field
        /// has been handled.
        /// </summary>
        protected virtual void FillModel(InitReplyAnalysisManagementModelResponseMessage resp)
        {
            // Each adapter Transform call receives the model's existing value as its first
            // argument together with the response data, and its return value replaces the model
            // value.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0){base.Model.MatchingResult.Value = TenderingModelsAdapter.Transform(base.Model.MatchingResult.Value, resp.MatchingResult); base.Model.MatchingResult.OriginalValue = base.Model.MatchingResult.Value;}
            if (resp.SearchCriteria != null){base.Model.SearchCriteria.Value = TenderingModelsAdapter.Transform(base.Model.SearchCriteria.Value, resp.SearchCriteria); base.Model.SearchCriteria.OriginalValue = base.Model.SearchCriteria.Value;}
            // Scalar fields from here to CustomSearchMode are assigned directly, with no adapter
            // in between.
            if (resp.DisplayAdvancedParams != null){base.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams; base.Model.DisplayAdvancedParams.OriginalValue = base.Model.DisplayAdvancedParams.Value;}
            if (resp.SearchExecuted != null){base.Model.SearchExecuted.Value = resp.SearchExecuted; base.Model.SearchExecuted.OriginalValue = base.Model.SearchExecuted.Value;}
            if (resp.PageNumber != null){base.Model.PageNumber.Value = resp.PageNumber; base.Model.PageNumber.OriginalValue = base.Model.PageNumber.Value;}
            if (resp.StartIndex != null){base.Model.StartIndex.Value = resp.StartIndex; base.Model.StartIndex.OriginalValue = base.Model.StartIndex.Value;}
            if (resp.EndIndex != null){base.Model.EndIndex.Value = resp.EndIndex; base.Model.EndIndex.OriginalValue = base.Model.EndIndex.Value;}
            if (resp.CurrentPagingStyle != null){base.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle; base.Model.CurrentPagingStyle.OriginalValue = base.Model.CurrentPagingStyle.Value;}
            if (resp.CustomSearchMode != null){base.Model.CustomSearchMode.Value = resp.CustomSearchMode; base.Model.CustomSearchMode.OriginalValue = base.Model.CustomSearchMode.Value;}
            if (resp.SelectedFolder != null){base.Model.SelectedFolder.Value = CommonModelsAdapter.Transform(base.Model.SelectedFolder.Value, resp.SelectedFolder); base.Model.SelectedFolder.OriginalValue = base.Model.SelectedFolder.Value;}
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0){base.Model.ExtraFolders.Value = CommonModelsAdapter.Transform(base.Model.ExtraFolders.Value, resp.ExtraFolders); base.Model.ExtraFolders.OriginalValue = base.Model.ExtraFolders.Value;}
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0){base.Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryResult.Value, resp.CustomQueryResult); base.Model.CustomQueryResult.OriginalValue = base.Model.CustomQueryResult.Value;}
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0){base.Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryColumns.Value, resp.CustomQueryColumns); base.Model.CustomQueryColumns.OriginalValue = base.Model.CustomQueryColumns.Value;}
            this.OnAfterFillModel();
        }

        /// <summary>
        /// Only fills the request passed in and does not send it.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitReplyAnalysisManagementModelRequestMessage req)
        {
            // The search parameters object must exist before FillQueryParameters fills it below.
            // Any parameters already on the request are replaced by this new instance.
            req.InitialSearchParameters = new AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisIndexedSearchQueryParametersDataContract();
            req.PerpectiveName = base.Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;

            req.ControllerScreenCode = ScreenCode;

            FillQueryParameters(req.InitialSearchParameters);

            // ControllerInitActionName is set only for the Index init action. For any other action
            // it keeps whatever value the request already had.
            if (base.Model.InitAction == ReplyAnalysisManagementInitActionEnum.Index)
            {
                req.ControllerInitActionName = ReplyAnalysisManagementInitActionEnum.Index.ToString();
            }
        }

        #region commonMethods


        /// <summary>
        /// Paging style 0 maps to NextPrev and 1 to PageNumbers. Any other value leaves the grid's
        /// current style unchanged.
        /// </summary>
        public virtual void SetGridState()
        {
            if (base.Model.CurrentPagingStyle.Value == 0)
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.NextPrev);
            else if (base.Model.CurrentPagingStyle.Value == 1)
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.PageNumbers);

            // The page is applied only when the model has a page number and the grid has an active
            // paginator, so a missing paginator silently skips it. For example, PageNumber 3 sets
            // CurrentPage to 3.
            if (base.Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
                // The page size is read from the DefaultGridPageSize app setting on every call.
                // int.Parse throws if that setting is missing or is not an integer.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(
                    ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Follows the same style mapping and page rules as SetGridState, applied to the custom
        /// query result grid.
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            if (base.Model.CurrentPagingStyle.Value == 0)
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.NextPrev);
            else if (base.Model.CurrentPagingStyle.Value == 1)
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.PageNumbers);

            // Uses the same shared PageNumber and CurrentPagingStyle model fields as the main
            // grid, so both grids follow one paging state.
            if (base.Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null)
            {
                _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
                _grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(
                    ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Gives each of the four title spans a fresh StringValueWrapper, so no text from an
        /// earlier search is shown.
        /// </summary>
        public virtual void CleanUpTitleFields()
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }

        /// <summary>
        /// Writes the title row and then the search friendly text directly to the HTTP response
        /// output, in that order, rather than returning markup.
        /// </summary>
        public virtual void RenderTitleFields() {
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
            }
        }
        #endregion
    }
}
