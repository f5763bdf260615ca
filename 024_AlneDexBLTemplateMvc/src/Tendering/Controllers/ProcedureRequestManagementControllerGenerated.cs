/*
 * An abstract controller base that drives a procedure-request search page, working through the
 * shared Model and the underscore-prefixed page controls. It clears and renders the title area and
 * runs a standard search through the tendering service. It can also run a selected folder's saved
 * query through the query builder service with paging, and it checks that the search text meets a
 * minimum length. PerformSearch marks the model as searched and fills the request through
 * FillQueryParameters. It calls the service only when ValidateSearchParameters accepts the
 * parameters, and then either replaces or updates Model.MatchingResult.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	namespace Generated
	{
		
		
		/// <summary>
		/// Controller ProcedureRequestManagementController
		///<para>
		/// Module: Marketplace
		/// ModuleType: ProcedureRequestManagement
		/// </para>
		/// </summary>
		public abstract partial class ProcedureRequestManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestManagementModel>
		{

			#pragma warning disable 1591

			/// <summary>
			/// CleanUpTitleFields Method
			/// </summary>
			public virtual void CleanUpTitleFields()
			{
				#pragma warning restore 1591

				#line 232 "..\..\..\..\Development\BLTemplate\Fenlalio.Mvc.BL\Marketplace\ProcedureRequestManagement\Views\ProcedureRequestManagementMain.cshtml"
           			// Each of the four title spans gets a new StringValueWrapper, which discards
           			// any text assigned to these spans earlier.
           			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
					this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();

#line default
#line hidden

				#pragma warning disable 1591

			}

			/// <summary>
			/// RenderTitleFields Method
			/// </summary>
			public virtual void RenderTitleFields()
			{
				#pragma warning restore 1591

				#line 399 "..\..\..\..\Development\BLTemplate\Fenlalio.Mvc.BL\Marketplace\ProcedureRequestManagement\Views\ProcedureRequestManagementMain.cshtml"
    // Markup is written straight into the HTTP response output, and the writer is disposed once
    // both rows are rendered.
    using (var writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
    {
	   // The title row is rendered before the search-friendly-text row, so it appears first in the
	   // response.
	   this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
	   this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
	}

#line default
#line hidden

				#pragma warning disable 1591

			}

			/// <summary>
			/// PerformSearch Method
			/// </summary>
			public virtual void PerformSearch(bool mantainPreviousValues)
			{
				#pragma warning restore 1591

				#line 777 "..\..\..\..\Development\BLTemplate\Fenlalio.Mvc.BL\Marketplace\ProcedureRequestManagement\Views\ProcedureRequestManagementMain.cshtml"
  
    // This is set before validation and the service call, so it stays true even when no search
    // request is actually sent.
    Model.SearchExecuted.Value = true;
	// The service client is disposed when the block ends, after the response has been transformed
	// into the model.
	using (var pbProxyClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
	{
		// This stays null unless validation passes and the service responds.
		Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestSearchQueryResultSetDataContract> recordsList = null;

		// The request carries the current user context, taken from the static CurrentUserContext.
		AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestSearchRequestMessage procedureRequestSearchRequest =
		     new AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

		procedureRequestSearchRequest.QueryParameters = new AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestSearchQueryParametersDataContract();

		// FillQueryParameters must populate the fresh parameters object before validation inspects
		// it.
		FillQueryParameters(procedureRequestSearchRequest.QueryParameters);

		// When validation fails, no service call is made and MatchingResult keeps its previous
		// value.
		if (ValidateSearchParameters(procedureRequestSearchRequest.QueryParameters))
		{
			var procedureRequestSearchResponse = pbProxyClient.ProcedureRequestSearch(procedureRequestSearchRequest);

			recordsList = procedureRequestSearchResponse.QueryResult;

			// When previous values are not kept, a new result node is built from a null parent and
			// replaces MatchingResult. Otherwise the records are transformed into the existing
			// MatchingResult value.
			if (!mantainPreviousValues)
			{
				Model.MatchingResult.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestSearchQueryResultSetModelValueNode>)null, recordsList);
			}
			else
			{
				AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.MatchingResult.Value, recordsList);
			}
		}
	}

#line default
#line hidden

				#pragma warning disable 1591

			}

			/// <summary>
			/// PerformCustomSearch Method
			/// </summary>
			protected virtual void PerformCustomSearch()
			{
				#pragma warning restore 1591

				#line 830 "..\..\..\..\Development\BLTemplate\Fenlalio.Mvc.BL\Marketplace\ProcedureRequestManagement\Views\ProcedureRequestManagementMain.cshtml"
   
					// This reads the selected folder's query, so a folder with a query must be
					// selected beforehand. The result columns are stored on the model so the same
					// columns describe both the request and the displayed result.
					Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;

					using (var QueryBuilderClient = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
					{
					    var request = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(this.CurrentUserContext);
						request.Columns =
							Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
						request.QueryText =
							Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
						// Paging is enabled, with the window taken from the model's StartIndex and
						// EndIndex.
						request.HasPagingLogic = true;
						request.StartIndex = Model.StartIndex.Value.Value;
						request.EndIndex = Model.EndIndex.Value.Value;

						var response = QueryBuilderClient.ExecuteQuery(request);

						// The response is transformed into the existing CustomQueryResult value
						// rather than assigned as a new one.
						Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, response.QueryResult);
					}				

#line default
#line hidden

				#pragma warning disable 1591

			}

			/// <summary>
			/// ValidateSearchModel Method
			/// </summary>
			protected virtual bool ValidateSearchModel()
			{
				#line 848 "..\..\..\..\Development\BLTemplate\Fenlalio.Mvc.BL\Marketplace\ProcedureRequestManagement\Views\ProcedureRequestManagementMain.cshtml"
   
					// A minimum of zero or less turns the length check off, so the method returns
					// true.
					if (Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0) {
                        // With a minimum of 3, advanced mode rejects "ab" but accepts empty text.
                        // Simple mode, where DisplayAdvancedParams is unset or false, rejects both
                        // empty text and "ab", while "abc" passes in either mode.
                        if ((Model.DisplayAdvancedParams.Value.HasValue && Model.DisplayAdvancedParams.Value.Value && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters) || (!(Model.DisplayAdvancedParams.Value.GetValueOrDefault()) && (!(Model.SearchCriteria.Value.AllWords2Search.HasValue) || Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters))) {
							return false;
						}
					}
					
					return true;

#line default
#line hidden

				#pragma warning disable 1591

			}
		}
	}
}

#pragma warning restore 1591
