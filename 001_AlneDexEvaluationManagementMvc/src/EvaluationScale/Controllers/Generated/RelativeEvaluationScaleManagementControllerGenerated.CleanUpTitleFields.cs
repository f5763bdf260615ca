/*
 * Runs the search screen for relative evaluation scales and sends page fragments straight to the
 * HTTP response. A standard search copies the model's search criteria into service query
 * parameters, calls the evaluation scale service and adapts the results into the model. A custom
 * search runs a saved folder query through the query builder service, with paging. The grid
 * refresh actions set the page number, make sure the form element tree exists and set the grid
 * state before rendering, and the render calls depend on that order.
 */
#pragma warning disable 1591

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
	
	
	/// <summary>
	/// Management
	/// </summary>
	public abstract partial class RelativeEvaluationScaleManagementControllerGenerated : AlneDex.EvaluationManagement.Mvc.EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.RelativeEvaluationScaleManagementModel>
	{
		
        #region Methods

        #region CleanUpTitleFields

        /// <summary>
        /// Gives each of the four title spans a new StringValueWrapper, so none of them keeps text
        /// from an earlier request.
        /// </summary>
        public virtual void CleanUpTitleFields()
		{
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
		}
		
		#endregion

		#region RenderTitleFields

		public virtual void RenderTitleFields()
		{
			using(var writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				// The title row is written before the search-friendly text row, so the fragment
				// comes out in that order.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
			}
		}
		
		#endregion

		#region PerformSearch

		public virtual void PerformSearch(bool mantainPreviousValues)
		{
            // SearchExecuted becomes true even when validation fails and no service call is made.
            Model.SearchExecuted.Value = true;
			
			using(var contract = new AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.EvaluationScaleServiceClient())
			{
				Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.RelativeEvaluationScaleSearchQueryResultSetDataContract> results = null;
                AlneDex.Services.Marketplace.Contracts.TenderingSupport.RelativeEvaluationScaleSearchRequestMessage request = new AlneDex.Services.Marketplace.Contracts.TenderingSupport.RelativeEvaluationScaleSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                request.QueryParameters = new AlneDex.Services.Marketplace.Contracts.TenderingSupport.RelativeEvaluationScaleSearchQueryParametersDataContract();
				
				FillQueryParameters(request.QueryParameters);
				
				// If the parameters do not validate, the service is not called and MatchingResult
				// keeps its previous value.
				if(ValidateSearchParameters(request.QueryParameters))
				{
					var service_response = contract.RelativeEvaluationScaleSearch(request);
					results = service_response.QueryResult;
					// When previous values are not kept, MatchingResult is replaced by a new
					// object built from null; otherwise the results are merged into the existing
					// value.
					if(!mantainPreviousValues)
					{
						Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(null, results);
					}
					else
					{
						AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.MatchingResult.Value, results);
					}
				}
			}
		}
		
		#endregion
		
        #region PerformCustomSearch
		
		/// <summary>
		/// Needs a selected folder with a query, and non-null StartIndex and EndIndex values. The
		/// folder's result columns are stored in the model first and then sent with its SQL text
		/// and paging range. The response is written into the existing CustomQueryResult value.
		/// </summary>
		protected virtual void PerformCustomSearch()
		{
			Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
			using(var contract = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
			{
				Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(CurrentUserContext);
				request.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
				request.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                request.HasPagingLogic = true;
                request.StartIndex = Model.StartIndex.Value.Value;
                request.EndIndex = Model.EndIndex.Value.Value;
				Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryResponseMessage response = contract.ExecuteQuery(request);
				Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, response.QueryResult);
			}
		}
		#endregion
		
		#region ValidateSearchModel

		protected virtual bool ValidateSearchModel()
        {
            // A minimum of zero or less turns the check off, so the method returns true.
            if(Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // In advanced mode the check fails only when words are given and are too short; in
                // simple mode missing words also fail. For example, with a minimum of 3: simple
                // mode with "ab" or no words gives false, and advanced mode with no words gives
                // true.
                if((Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)) || (!(Model.DisplayAdvancedParams.Value.GetValueOrDefault()) && (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)))
                {
                    return false;
                }
            }
            return true;
        }
		
		#endregion
		
		#region FillQueryParameters
		
		protected virtual void FillQueryParameters(AlneDex.Services.Marketplace.Contracts.TenderingSupport.RelativeEvaluationScaleSearchQueryParametersDataContract queryPrms)
		{
            // The search words are always sent trimmed, whatever the search mode.
            if(Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }


			// Name, description and input type are only applied when a folder is selected or the
			// advanced parameters are shown.
			if(Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
			{
                if (Model.SearchCriteria.Value.Name.HasValue)
                {
                    // The trimmed text is wrapped in % wildcards for a contains-style match, so "
                    // Ana " becomes "%Ana%".
                    queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
                }
                if (Model.SearchCriteria.Value.Description.HasValue)
                {
                    queryPrms.Description = string.Format("%{0}%", Model.SearchCriteria.Value.Description.Value.Trim());
                }
                queryPrms.InputType = Model.SearchCriteria.Value.InputType.Value;
            }

            // The sort order is copied in every mode.
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;

           

			
			// This search always asks for templates only.
			queryPrms.IsTemplate = true;
			
			
			// When StartIndex holds a value its inner value is used, and it may pass null; when it
			// has no value the range starts at 1.
			if(Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = Model.StartIndex.Value != null ? (long?)Model.StartIndex.Value : null;
            }
            else
            {
                queryPrms.StartIdx = 1;
            }
			if(Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = Model.EndIndex.Value != null ? (long?)Model.EndIndex.Value : null;
            }
            else
            {
                // The default end index comes from the DefaultGridPageSize app setting, and
                // int.Parse throws if that setting is missing or not numeric.
                queryPrms.EndIdx = (long?)int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
		}
		
		#endregion
		
		#region RefreshMatchingResultsGrid

		/// <summary>
		/// Stores the page number, makes sure the form exists and sets the grid state before
		/// writing only the grid title span and the result grid to the response.
		/// </summary>
		public virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
			InitializeFieldsPartial();
			SetGridState();
			using(var writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
			}
		}
		#endregion
		
		#region RefreshCustomSearchGrid
		
		/// <summary>
		/// Works like the matching-results refresh, but uses the custom search grid state and
		/// writes only the custom query result grid.
		/// </summary>
		public virtual void RefreshCustomSearchGrid(int pageNumber)
		{
			UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;
			InitializeFieldsPartial();
			SetCustomSearchGridState();
			using(var writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_grdCustomQueryResultGrid.Render(writer);
			}
		}
		#endregion
		
		#region ResetSearchWidget

		/// <summary>
		/// Syncs the widget's advanced-search flag with the model before writing it, so the
		/// rendered widget matches the current mode.
		/// </summary>
		public virtual void ResetSearchWidget()
		{
			UpdateSearchWidget();
			WriteSearchWidget();
		}
		#endregion

		#region UpdateSearchWidget

		public virtual void UpdateSearchWidget()
		{
			// Requires DisplayAdvancedParams to hold a non-null value.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
		}
		#endregion

 
	 		#region (PARTIAL) Initialize Main Row Cell 1 Fields Results Table Fields
        
	 		/// <summary>
	 		/// Builds the form element tree only if it does not exist yet, so repeated calls within
	 		/// a request do not rebuild it.
	 		/// </summary>
	 		protected virtual void InitializeFieldsPartial()
			{
				if(_tblMainTableTrRowMiddleTdCell1TblForm == null)
				{
					InitializeMainTableRowMiddleCell1FormElement();
				}
			}
			
			#endregion

			#region Write Results Table Fields

			/// <summary>
			/// Writes the whole form table, so the form element tree must already be initialized.
			/// </summary>
			public virtual void WriteFieldsPartial()
			{
				using (var writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
				{
					_tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
				}
			}
			
			#endregion
			

		
			#region  Write Framework Elements

			#region Write SearchWidget
			#region Write SearchWidget Partial
			/// <summary>
			/// Writes only the search widget, in whatever state UpdateSearchWidget or earlier setup
			/// left it.
			/// </summary>
			public virtual void WriteSearchWidget()
			{
				using (var writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
				}
			}
			#endregion
			#endregion		
			#endregion

        #endregion

	}
}
#pragma warning restore 1591
