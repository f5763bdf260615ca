/*
 * Builds the service init request and runs the screen's searches, and keeps the result grids in
 * step with the paging state and search text held in the model. PerformSearch fills query
 * parameters, validates them, calls the app service and either replaces or merges the result into
 * Model.MatchingResult. PerformCustomSearch runs the selected folder's saved query through the
 * query builder service over the model's start and end indexes. The model and the grid and title
 * fields are shared state that these methods read and write.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;

using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Html;
using Fenlalio.CommonLibrary.MvcLib.Models.Filters;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Search;
using Fenlalio.CommonLibrary.MvcBase.Notification.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

using AlneDex.Services.Marketplace.Contracts.App;

using Services = AlneDex.Services.Marketplace.Contracts.App;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using DS_Mvc = AlneDex.DataSheetManager.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Filters;
using Fenlalio.ReferenceData.Mvc.App.Models;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Resources;


namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	/// <summary>
	/// Class that represents the AnnualPurchasingPlanManagement Controller
    /// 
    /// In this controller are executed every task related with the display and 
    /// modification of the AnnualPurchasingPlanManagement model (create, edit, update, delete, simple/advanced search, save search).
    /// 
    /// Screen CODE: AnnualPurchasingPlan
    /// Screen NAME: GESTÃO - Plano Anual de Compras
	/// </summary>
	public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementModel>
	{
		/// <summary>
		/// Fills the given InitAnnualPurchasingPlanManagementModelRequestMessage with the controller parameters.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.App.InitAnnualPurchasingPlanManagementModelRequestMessage req)
		{
			// The parameters object must exist before FillQueryParameters receives it below, since
			// that call works on the instance it is given.
			req.InitialSearchParameters = new AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchQueryParametersDataContract();
			req.PerpectiveName = Model.CurrentPerspective.ToString();
			req.LoggedUserCode = this.CurrentUserContext.UserCode;
			req.ControllerScreenCode = this.ScreenCode;
			FillQueryParameters(req.InitialSearchParameters);
			
			// ControllerInitActionName is set only for the Index init action; for any other value
			// it is left as the request had it.
			if(Model.InitAction == AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementInitActionEnum.Index){
				req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementInitActionEnum.Index.ToString();
			}
		}

		/// <summary>
		/// Sets the grid state as defined in the grid settings.
		/// </summary>
		public virtual void SetGridState()
		{
			// Paging style 0 maps to Complete and 1 to Numbers; any other value leaves the grid's
			// current paging style as it was.
			if(Model.CurrentPagingStyle.Value == 0)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Complete);
            }
            else if(Model.CurrentPagingStyle.Value == 1)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.Numbers);
            }

            // The page is applied only when the model holds a page number and the grid has an
            // active paginator; otherwise neither the page nor the page size is touched.
            if(Model.PageNumber.Value.HasValue)
            {
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
                {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
					// Int32.Parse throws if the DefaultGridPageSize app setting is missing or is
					// not an integer, so this setting must be configured.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                }
            }
		}

		/// <summary>
		/// Sets the custom search grid state as defined in the grid settings.
		/// </summary>
		public virtual void SetCustomSearchGridState()
		{
			// Same mapping and checks as SetGridState, applied to the custom query result grid
			// instead of the main result grid.
			if(Model.CurrentPagingStyle.Value == 0)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Complete);
            }
            else if(Model.CurrentPagingStyle.Value == 1)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.Numbers);
            }

            if(Model.PageNumber.Value.HasValue)
            {
                if(_grdCustomQueryResultGrid.ActivePaginator != null)
                {
                    _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
					_grdCustomQueryResultGrid.ActivePaginator.PageSize = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                }
            }
		}

        /// <summary>
		/// Clears the text of all fields that display the filtering comment.
		/// </summary>
		public virtual void CleanUpTitleFields()
		{
			// Each of the four title spans gets a new StringValueWrapper, so text from an earlier
			// search is not rendered again.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}

		/// <summary>
		/// Renders the title fields.
		/// </summary>
		public virtual void RenderTitleFields()
		{
            // Output goes straight to the response writer, and the writer is disposed when the
            // block ends.
            using (HtmlTextWriter _writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				// The title row is written before the friendly search text, so they appear in that
				// order in the response.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(_writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(_writer);
			}
		}

		/// <summary>
		/// Performs a search in the service layer, with the definitions indicated in the model.
		/// The search may mantain the previous values of the grid or override with the new values.
		/// </summary>
		public virtual void PerformSearch(bool mantainPreviousValues)
		{
			// The flag is set before validation, so it stays true even when validation fails and
			// no service call is made.
			Model.SearchExecuted.Value = true;

			// The client is disposed when the block ends, after the response has been transformed
			// into the model.
			using(AlneDex.BLTemplate.Services.Contracts.App.AppServiceClient serviceClient = new AlneDex.BLTemplate.Services.Contracts.App.AppServiceClient())
			{
				CustomListDataContract<AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchQueryResultSetDataContract> matchingEntities = null;

				AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchRequestMessage req = new AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchRequestMessage(UserContext.CurrentUserContext);
				req.QueryParameters = new AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchQueryParametersDataContract();
				FillQueryParameters(req.QueryParameters);

                // When the parameters fail validation, the service is not called and
                // Model.MatchingResult keeps its previous content.
                if (ValidateSearchParameters(req.QueryParameters))
                {
                    AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchResponseMessage resp = serviceClient.AnnualPurchasingPlanSearch(req);
                    matchingEntities = resp.QueryResult;

                    // Without keeping values, the adapter builds a new result from null and it
                    // replaces the model value; with keeping values, the adapter writes into the
                    // existing result and its return value is not used.
                    if (!mantainPreviousValues)
                    {
                        Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.App.Models.AppModelsAdapter.Transform(null, matchingEntities);
                    }
                    else
                    {
                        AlneDex.Mvc.Marketplace.App.Models.AppModelsAdapter.Transform(Model.MatchingResult.Value, matchingEntities);
                    }
                }
			}
		}

		protected virtual void PerformCustomSearch()
		{
			// The selected folder's result columns are stored in the model first, and the same
			// columns are then converted for the request.
			Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;

			using(QuerybuilderServiceClient serviceClient = new QuerybuilderServiceClient())
			{
				ExecuteQueryRequestMessage req = new ExecuteQueryRequestMessage(this.CurrentUserContext);

				req.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
				req.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                req.HasPagingLogic = true;
				// StartIndex and EndIndex are read through .Value.Value, so both must be set; a
				// null index throws InvalidOperationException before the query runs.
				req.StartIndex = Model.StartIndex.Value.Value;
				req.EndIndex = Model.EndIndex.Value.Value;

				ExecuteQueryResponseMessage resp = serviceClient.ExecuteQuery(req);

				// The response is written into the existing CustomQueryResult value rather than
				// replacing it, so that value must already exist.
				Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.QueryResult);
			}
		}

		protected virtual bool ValidateSearchModel()
		{
			// A minimum of zero or less turns the length check off, and every search model passes.
			if(CommonSettings.SimpleSearchMinCharacters > 0)
			{
				// Because && binds tighter than ||, this reads as two cases. With advanced
				// parameters shown, the model fails only when search text is present and too
				// short. Otherwise it fails when the text is absent or too short. With a minimum
				// of 3, advanced on and no text is valid, but advanced off and "ab" is invalid.
				if(Model.DisplayAdvancedParams.Value == true && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters
					|| (Model.DisplayAdvancedParams.Value == null || Model.DisplayAdvancedParams.Value == false) && ((!Model.SearchCriteria.Value.AllWords2Search.HasValue) || (Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
				{
					return false;
				}
			}

			return true;
		}
	}
}
