/*
 * Generated controller code for the evaluation matrix screen. It copies an init response from the
 * service into the controller model and builds the init request from the model and the user
 * context. It then pushes the restored paging and sorting state into the two result grids and
 * renders the title area straight into the HTTP response. FillModel writes each model property's
 * Value and OriginalValue only when the response actually carries data, then calls
 * OnAfterFillModel. SetGridState and SetCustomSearchGridState read the CurrentPagingStyle and
 * PageNumber values that FillModel writes, so they reflect the response only when called after it.
 */
#pragma warning disable 1591

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	/// <summary>
	/// Controller EvaluationMatrixManagement
	/// </summary>
	public abstract partial class EvaluationMatrixManagementControllerGenerated: AlneDex.EvaluationManagement.Mvc.EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixManagementModel>
	{
		/// <summary>
		/// Fills Model from Marketplace responsemessage - generic for all controllers. This code is generated but placed in separate method to be optionally rewritten!
		/// </summary>
		/// <param name="resp">InitEvaluationMatrixManagementModelResponse</param>
		protected virtual void FillModel(AlneDex.EvaluationManagement.Services.Contracts.Evaluation.InitEvaluationMatrixManagementModelResponseMessage resp)
		{
			// Null and empty collections are treated alike: in both cases the model keeps whatever
			// it already held. The adapter is given the current model value along with the
			// response data.
			if(resp.MatchingResult != null && resp.MatchingResult.Count > 0) {
				Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
				// OriginalValue records the loaded value as the baseline for this property; every
				// block below repeats the same Value/OriginalValue pairing.
				Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
			}

		// Single objects need only a null check, unlike the collections, which also require at
		// least one element.
		if (resp.SearchCriteria != null ) {
				Model.SearchCriteria.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
				Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
			}

		// Nullable response fields are copied only when HasValue, so a missing flag or index never
		// overwrites an existing model value with null.
		if (resp.DisplayAdvancedParams.HasValue) {
				Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
				Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
			}

		if (resp.SearchExecuted.HasValue) {
				Model.SearchExecuted.Value = resp.SearchExecuted;
				Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
			}

		if (resp.PageNumber.HasValue) {
				Model.PageNumber.Value = resp.PageNumber;
				Model.PageNumber.OriginalValue = Model.PageNumber.Value;
			}

		if (resp.StartIndex.HasValue) {
				Model.StartIndex.Value = resp.StartIndex;
				Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}

		if (resp.EndIndex.HasValue) {
				Model.EndIndex.Value = resp.EndIndex;
				Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			}

		if (resp.CurrentPagingStyle.HasValue) {
				Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
				Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
			}

		if (resp.CustomSearchMode.HasValue) {
				Model.CustomSearchMode.Value = resp.CustomSearchMode;
				Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
			}

		if (resp.SelectedFolder != null ) {
				// Folder data goes through the common models adapter rather than the tendering
				// support adapter used for the search data above.
				Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
				Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
			}

		if(resp.ExtraFolders != null && resp.ExtraFolders.Count > 0) {
				Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
				Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
			}

		if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0) {
				// The query builder result and its columns are filled independently, so a response
				// with rows but no columns updates only the rows.
				Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
				Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
			}

		if(resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0) {
				Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
				Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
			}


			// The hook runs after every copy, so it sees the final model regardless of which
			// response fields were present.
			OnAfterFillModel();
		}
		
		/// <summary>
		/// Fills request message for Marketplace when we load model (Index) - generic for all controllers. This code is generated but placed in separate method to be optionally rewritten!
		/// </summary>
		/// <param name="req">InitEvaluationMatrixManagementModelRequest</param>
		protected virtual void FillInitModelRequestMessage(AlneDex.EvaluationManagement.Services.Contracts.Evaluation.InitEvaluationMatrixManagementModelRequestMessage req)  
		{ 
			// A new parameters object is created on each call and must exist before
			// FillQueryParameters fills it from the model below.
			req.InitialSearchParameters = new AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationMatrixSearchQueryParametersDataContract(); 

						// The perspective enum is sent by its name, not its numeric value.
						req.PerpectiveName = Model.CurrentPerspective.ToString();

			req.LoggedUserCode = this.CurrentUserContext.UserCode;
			req.ControllerScreenCode = this.ScreenCode; 
			FillQueryParameters(req.InitialSearchParameters); 
			// ControllerInitActionName is set only for the Index init action; for any other
			// InitAction the request keeps whatever value it already had.
			if(Model.InitAction == AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixManagementInitActionEnum.Index) {
				req.ControllerInitActionName = AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixManagementInitActionEnum.Index.ToString();
			}
			
			} 
			
		/// <summary>
		/// Initialize controller, rebinding of data from controller model to screen fields
		/// </summary>
		public virtual void SetGridState() 
		{

			// Paging style 0 maps to Active and 1 to Custom. HasValue separates a stored 0 from a
			// null, which GetValueOrDefault would also turn into 0. A null or any other number
			// leaves the grid's current style unchanged.
			if(Model.CurrentPagingStyle.Value.GetValueOrDefault() == 0 && Model.CurrentPagingStyle.Value.HasValue) {
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Active);
			} else if (Model.CurrentPagingStyle.Value.GetValueOrDefault() == 1 && Model.CurrentPagingStyle.Value.HasValue) {
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Custom);
			}

			// The page is restored only if the grid has an active paginator. Page size comes from
			// the DefaultGridPageSize app setting, so a value of "20" gives 20 rows. int.Parse
			// throws if the setting is missing or not a number.
			if(Model.PageNumber.Value.HasValue &&  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null) {
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}

			// In the LastModified perspective, ordering is turned off on every header column.
			if(Model.CurrentPerspective == AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixManagementPerspectiveEnum.LastModified) {
				foreach(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn column in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns) {
					column.DisplayOrderBy = false;
				}
			}
		}
		
		/// <summary>
		/// Initialize controller - custom search grids
		/// </summary>
		public virtual void SetCustomSearchGridState() 
		{

			// This uses the same style mapping and the same model values as SetGridState, but for
			// the custom query grid. It has no perspective-based ordering step.
			if(Model.CurrentPagingStyle.Value.GetValueOrDefault() == 0 && Model.CurrentPagingStyle.Value.HasValue) {
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Active);
			} else if (Model.CurrentPagingStyle.Value.GetValueOrDefault() == 1 && Model.CurrentPagingStyle.Value.HasValue) {
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Custom);
			}

			if(Model.PageNumber.Value.HasValue &&  _grdCustomQueryResultGrid.ActivePaginator != null) {
				_grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				_grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
		
		public virtual void CleanUpTitleFields() 
		{
			// Each title span gets a new wrapper object instead of having its existing text
			// changed in place.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
		}
		
		/// <summary>
		/// Renders Search title components
		/// </summary>
		public virtual void RenderTitleFields() 
		{
			// The writer wraps the response output, so the components are written directly into
			// the response body instead of being returned.
			using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output)) {
			
				// The title row is written before the friendly search text, so the page output
				// follows this call order.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
			}
		}
	}
}
