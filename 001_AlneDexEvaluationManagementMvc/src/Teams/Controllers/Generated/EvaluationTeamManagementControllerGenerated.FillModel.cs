/*
 * Copies the initialisation response into the model, builds the initialisation request, and pushes
 * model state onto the result grids and title elements. FillModel copies each response field only
 * when it is present or non-empty. It sets both Value and OriginalValue to the same result and
 * then calls OnAfterFillModel. FillInitModelRequestMessage builds the request from the current
 * perspective, the logged-in user, ScreenCode and the query parameters. SetGridState and
 * SetCustomSearchGridState apply the model's paging style and page number to the main result grid
 * and the custom query grid. CleanUpTitleFields resets four title spans, and RenderTitleFields
 * writes the title row and the search text straight to the response output.
 */
using AlneDex.EvaluationManagement.Services.Contracts.Teams;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Translator;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.Pagination;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.Bi.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.EvaluationManagement.Mvc.Teams.Models;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Controllers.Generated
{
    public abstract partial class EvaluationTeamManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationTeamManagementModel>
    {
        #region View Variables


        #endregion View Variables

        #region 

        /// <summary>
        /// A null response value, or an empty collection, leaves the model's current value
        /// untouched, so an empty list from the service never clears a list already held.
        /// </summary>
        protected virtual void FillModel(InitEvaluationTeamManagementModelResponseMessage resp) 
        {


			if(resp.MatchingResult != null && resp.MatchingResult.Count > 0)
			{
				// Transform receives the model's existing value as well as the response data, and
				// its result replaces Value.
				Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
				Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
			}

			if (resp.SearchCriteria != null)
			{
				Model.SearchCriteria.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
				Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
			}


			// Only a non-null nullable is copied, and the nullable itself is assigned. For
			// example, a response with DisplayAdvancedParams null keeps whatever the model already
			// had.
			if(resp.DisplayAdvancedParams.HasValue)
			{
				Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
				Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
			}


			if(resp.SearchExecuted.HasValue)
			{
				Model.SearchExecuted.Value = resp.SearchExecuted;
				Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
			}


			if (resp.PageNumber.HasValue)
			{
				Model.PageNumber.Value = resp.PageNumber;
				Model.PageNumber.OriginalValue = Model.PageNumber.Value;
			}


			if (resp.StartIndex.HasValue)
			{
				Model.StartIndex.Value = resp.StartIndex;
				Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}


			if (resp.EndIndex.HasValue)
			{
				Model.EndIndex.Value = resp.EndIndex;
				Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			}


			if (resp.CurrentPagingStyle.HasValue)
			{
				Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
				Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
			}


			if (resp.CustomSearchMode.HasValue)
			{
				Model.CustomSearchMode.Value = resp.CustomSearchMode;
				Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
			}


			// SelectedFolder is a single object and needs only a null check, unlike the
			// collections around it, which also need Count > 0.
			if (resp.SelectedFolder != null)
			{
				Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
				Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
			}

			if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
			{
				Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
				Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
			}


			if(resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
			{
				Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
				Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
			}

			if(resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
			{
				Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
				Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
			}


            // Runs last, even when no field was copied, so overrides see the model after every
            // assignment above.
            OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitEvaluationTeamManagementModelRequestMessage req) 
        {


            // A new parameters object is created on every call and must exist before
            // FillQueryParameters fills it below.
            req.InitialSearchParameters = new AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationTeamSearchQueryParametersDataContract();
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;

            FillQueryParameters(req.InitialSearchParameters);
           
            // ControllerInitActionName is set only for the Index init action and is otherwise left
            // unassigned.
            if (Model.InitAction == EvaluationTeamManagementInitActionEnum.Index)
            {
                req.ControllerInitActionName = EvaluationTeamManagementInitActionEnum.Index.ToString();
            }

        }

        #endregion

        public virtual void SetGridState() 
        {

          // Style 0 selects DefaultLink and 1 selects PagingLabel. Any other value, including
          // null, leaves the grid's style as it was.
          if (Model.CurrentPagingStyle.Value == 0)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.DefaultLink);
            }
            else if (Model.CurrentPagingStyle.Value == 1)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.PagingLabel);
            }

            // The page is applied only when the model holds a page number and the grid has an
            // active paginator. Otherwise current page and page size are not touched.
            if(Model.PageNumber.Value.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // int.Parse throws if the DefaultGridPageSize app setting is missing or not a
                // whole number, so that setting must be configured.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
          // In the LastModified perspective, every header column loses its order-by option.
          if(Model.CurrentPerspective == EvaluationTeamManagementPerspectiveEnum.LastModified)
          {
            foreach(MVCViewGridHeaderColumn orderGridHeaderColumn in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
            {
              orderGridHeaderColumn.DisplayOrderBy=false;
            }
          }

        }

        /// <summary>
        /// Same paging logic as SetGridState, applied to the custom query grid. There is no
        /// perspective check here, so column ordering is left as configured.
        /// </summary>
        public virtual void SetCustomSearchGridState() 
        {

          if (Model.CurrentPagingStyle.Value == 0)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.DefaultLink);
            }
            else if (Model.CurrentPagingStyle.Value == 1)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.PagingLabel);
            }

            if(Model.PageNumber.Value.HasValue && _grdCustomQueryResultGrid.ActivePaginator != null)
            {
                _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                _grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

        }
        /// <summary>
        /// Each of the four spans gets a new StringValueWrapper, replacing any title text set
        /// earlier.
        /// </summary>
        public virtual void CleanUpTitleFields()
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
    
        }

        public virtual void RenderTitleFields()
        {

            // The title row is rendered first and the search text second, both written directly to
            // the response output.
            using(HtmlTextWriter htmlTextWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(htmlTextWriter);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(htmlTextWriter);
            }

        }

    }
}
