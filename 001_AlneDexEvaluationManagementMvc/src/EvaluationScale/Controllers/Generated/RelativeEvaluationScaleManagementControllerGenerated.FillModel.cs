/*
 * Copies the service's init response into the screen model, builds the init request that asks for
 * that response, and applies paging and sorting state to the two result grids. FillModel sets both
 * Value and OriginalValue of each field it fills, skips response fields that are null or empty so
 * the earlier model values stay, and then calls OnAfterFillModel. The two grid methods read
 * CurrentPagingStyle and PageNumber from the model, so they reflect the loaded state only after
 * FillModel has run. Both grids take their page size from the DefaultGridPageSize app setting.
 */
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    using System;
    using System.Configuration;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    
    public abstract partial class RelativeEvaluationScaleManagementControllerGenerated : EvaluationManagementManagementControllerBase<RelativeEvaluationScaleManagementModel>
    {
        /// <summary>
        /// Each copied field gets the same object in Value and OriginalValue, so right after
        /// loading the two match. Fields whose response value is missing are left as they were, not
        /// cleared.
        /// </summary>
        protected virtual void FillModel(InitRelativeEvaluationScaleManagementModelResponseMessage resp)
        {
            // List fields also need at least one item. For example, a MatchingResult with Count 0
            // is skipped, and the model keeps its previous result list. The adapter is given the
            // current model value as well as the response list.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                Model.MatchingResult.Value = TenderingSupportModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = TenderingSupportModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
            // Scalar fields are checked only for null, so a value such as false or 0 from the
            // response is still copied.
            if (resp.DisplayAdvancedParams != null)
            {
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }
            if (resp.SearchExecuted != null)
            {
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }
            if (resp.PageNumber != null)
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            if (resp.StartIndex != null)
            {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
            if (resp.EndIndex != null)
            {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }
            if (resp.CurrentPagingStyle != null)
            {
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }
            if (resp.CustomSearchMode != null)
            {
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }
            // SelectedFolder is a single object, so it has only a null check, unlike the list
            // fields below it.
            if (resp.SelectedFolder != null)
            {
                Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
            if (resp.ScaleInputTypes != null && resp.ScaleInputTypes.Count > 0)
            {
                Model.ScaleInputTypes.Value = TenderingSupportModelsAdapter.Transform(Model.ScaleInputTypes.Value, resp.ScaleInputTypes);
                Model.ScaleInputTypes.OriginalValue = Model.ScaleInputTypes.Value;
            }
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }
            // This runs after every copy above, so an override sees the fully filled model.
            OnAfterFillModel();
        }

        /// <summary>
        /// Builds the request that FillModel's response answers, using the current perspective,
        /// user, screen code and query parameters.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitRelativeEvaluationScaleManagementModelRequestMessage req)
        {
            // The parameters object must exist before FillQueryParameters is called, because that
            // method fills the instance passed to it.
            req.InitialSearchParameters = new RelativeEvaluationScaleSearchQueryParametersDataContract();
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;
            FillQueryParameters(req.InitialSearchParameters);
            // ControllerInitActionName is set only for the Index init action. For any other action
            // it keeps whatever value the request already had.
            if (Model.InitAction == RelativeEvaluationScaleManagementInitActionEnum.Index)
            {
                req.ControllerInitActionName = RelativeEvaluationScaleManagementInitActionEnum.Index.ToString();
            }
        }

        /// <summary>
        /// Paging style 0 selects the compressed paginator and 1 selects the full one. Any other
        /// value leaves the grid's current style unchanged.
        /// </summary>
        public virtual void SetGridState()
        {
            if (Model.CurrentPagingStyle.Value == 0)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Compressed);
            }
            else if (Model.CurrentPagingStyle.Value == 1)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Full);
            }
            // The page is restored only when the model has a page number and the grid has an
            // active paginator. Otherwise paging keeps the grid's defaults.
            if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // int.Parse throws if the DefaultGridPageSize setting is absent or not numeric, so
                // that key must be configured.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            // In the LastModified perspective, ordering is turned off on every header column, so
            // that view cannot be re-sorted from the header.
            if (Model.CurrentPerspective == RelativeEvaluationScaleManagementPerspectiveEnum.LastModified)
            {
                foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tmpcol in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                {
                    tmpcol.DisplayOrderBy = false;
                }
            }
        }

        /// <summary>
        /// Does the same paging work as SetGridState, but for the custom query result grid. It does
        /// not change header ordering.
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            if (Model.CurrentPagingStyle.Value == 0)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Compressed);
            }
            else if (Model.CurrentPagingStyle.Value == 1)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Full);
            }
            // As in SetGridState, the page number and page size are applied only when both
            // PageNumber and the active paginator are present.
            if (Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null)
            {
                _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                _grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
    }
}
