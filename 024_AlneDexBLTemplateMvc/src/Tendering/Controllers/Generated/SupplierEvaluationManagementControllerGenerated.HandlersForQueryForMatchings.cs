/*
 * Runs the supplier-evaluation search for this controller and writes its title and grid fragments
 * straight into the HTTP response. PerformSearch has FillQueryParameters copy the model's search
 * criteria into a request, then calls the tendering service's indexed search and stores the result
 * in Model.MatchingResult. PerformCustomSearch instead sends the selected folder's query text and
 * columns to the query builder service. ValidateSearchModel checks search text length against a
 * configured minimum. RefreshMatchingResultsGrid stores the requested page, runs
 * InitializeFieldsPartial and SetGridState, and then renders the grid title and grid fields
 * declared here.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Web.UI;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Mvc Services tendering controller for SupplierEvaluationManagement
	/// </summary>
	public abstract partial class SupplierEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationManagementModel>
	{
		#region Handlers for query for matchings

		#region FieldsDeclaration
		/// <summary>
		/// Title cell that RenderTitleFields writes first.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
		/// <summary>
		/// Row that RenderTitleFields writes right after the title cell.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
		/// <summary>
		/// Result grid that RefreshMatchingResultsGrid writes after the grid title span.
		/// </summary>
		protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		#endregion FieldsDeclaration

		#region Actions
		/// <summary>
		/// Writes the title cell and then the search-text row directly to the response output, in
		/// that order; both fields must be set before this is called.
		/// </summary>
		public virtual void RenderTitleFields()
		{
			using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);

				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
			}
		}

		public virtual void PerformSearch(bool mantainPreviousValues)
		{
			// The flag is set before validation, so it stays true even when validation fails and
			// no service call is made.
			Model.SearchExecuted.Value = true;
			using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
			{
				CustomListDataContract<SupplierEvaluationIndexedSearchQueryResultSetDataContract> queryResult = null;


				var request = new SupplierEvaluationIndexedSearchRequestMessage(UserContext.CurrentUserContext);
				request.QueryParameters = new SupplierEvaluationIndexedSearchQueryParametersDataContract();

				this.FillQueryParameters(request.QueryParameters);

		        // If the parameters fail validation, the service is not called and MatchingResult
		        // keeps its previous value.
		        if (ValidateSearchParameters(request.QueryParameters))
		        {
			        var response = client.SupplierEvaluationIndexedSearch(request);

			        queryResult = response.QueryResult;
			        if (!mantainPreviousValues)
			        {
				        // Passing null as the target and assigning the return value replaces any
				        // earlier results.
				        Model.MatchingResult.Value = TenderingModelsAdapter.Transform(null, queryResult);
			        }
			        else
			        {
				        // The return value is discarded here, so the results are merged into the
				        // existing MatchingResult object.
				        TenderingModelsAdapter.Transform(Model.MatchingResult.Value, queryResult);
			        }
		        }
			}
		}

		/// <summary>
		/// Needs SelectedFolder with a Query, and StartIndex and EndIndex holding values, because
		/// the inner .Value calls on a null nullable throw InvalidOperationException.
		/// </summary>
		protected virtual void PerformCustomSearch()
		{
			this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;

			using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
			{
				var request = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(CurrentUserContext);
				request.Columns = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);

				request.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;

				request.HasPagingLogic = true;
				request.StartIndex = this.Model.StartIndex.Value.Value;
				request.EndIndex = this.Model.EndIndex.Value.Value;

				var response = client.ExecuteQuery(request);

				// Fills the existing CustomQueryResult object rather than replacing it.
				QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, response.QueryResult);
			}
		}

		/// <summary>
		/// Applies only when the configured minimum is above zero. With the advanced form shown,
		/// empty text passes and only text that is too short fails. With the simple form, text is
		/// required. Example with a minimum of 3: "ab" fails in both modes, while no text fails
		/// only in simple mode.
		/// </summary>
		protected virtual bool ValidateSearchModel()
		{
			if (CommonSettings.SimpleSearchMinCharacters > 0)
			{
				bool displayAdvanced = this.Model.DisplayAdvancedParams.Value.GetValueOrDefault();
				var allWords2Search = this.Model.SearchCriteria.Value.AllWords2Search;

				if ((displayAdvanced && allWords2Search.HasValue && allWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
					|| (!displayAdvanced && (!allWords2Search.HasValue || allWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
				{
					return false;
				}
			}

			return true;
		}

		
		protected virtual void FillQueryParameters(SupplierEvaluationIndexedSearchQueryParametersDataContract queryPrms)
		{
            // Search text is trimmed before it is sent.
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }

            // The detailed fields are sent only when a folder is selected or the advanced form is
            // shown. The inner .Value on DisplayAdvancedParams throws if that nullable bool is
            // null.
            if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
							if (Model.SearchCriteria.Value.UniqueIdentifier.HasValue)
							{
								// Text criteria are trimmed and wrapped in percent signs, so " ABC
								// " becomes "%ABC%".
								queryPrms.UniqueIdentifier = String.Format("%{0}%", Model.SearchCriteria.Value.UniqueIdentifier.Value.Trim());
							}

							if (Model.SearchCriteria.Value.Reference.HasValue)
							{
								queryPrms.Reference = String.Format("%{0}%", Model.SearchCriteria.Value.Reference.Value.Trim());
							}

						// Location and the two dates are copied without a HasValue check, so they
						// can be null.
						queryPrms.EvaluationLocation = Model.SearchCriteria.Value.EvaluationLocation.Value;

							if (Model.SearchCriteria.Value.RequestName.HasValue)
							{
								queryPrms.RequestName = String.Format("%{0}%", Model.SearchCriteria.Value.RequestName.Value.Trim());
							}

							if (Model.SearchCriteria.Value.SupplierCompany.HasValue)
							{
								queryPrms.SupplierCompany = String.Format("%{0}%", Model.SearchCriteria.Value.SupplierCompany.Value.Trim());
							}

							if (Model.SearchCriteria.Value.DocumentUniqueIdentifier.HasValue)
							{
								queryPrms.DocumentUniqueIdentifier = String.Format("%{0}%", Model.SearchCriteria.Value.DocumentUniqueIdentifier.Value.Trim());
							}

						queryPrms.CreateDateFrom = Model.SearchCriteria.Value.CreateDateFrom.Value;
						queryPrms.CreateDateTo = Model.SearchCriteria.Value.CreateDateTo.Value;
            }

			// Sort order and the user's current company code are sent in every case.
			queryPrms.OrderParam  = Model.SearchCriteria.Value.OrderParam.Value;
			queryPrms.CompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;

            // An unset wrapper defaults the start index to 1, while a set wrapper holding null
            // passes null on.
            if (Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = Model.StartIndex.Value.HasValue ? (long?)Model.StartIndex.Value.Value : null;
            }
            else
            {
                queryPrms.StartIdx = 1;
            }

            if (Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = Model.EndIndex.Value.HasValue ? (long?)Model.EndIndex.Value.Value : null;
            }
            else
            {
                // int.Parse throws if the DefaultGridPageSize setting is missing or not an
                // integer. With "20" and no indexes set, rows 1 to 20 are requested.
                queryPrms.EndIdx = (int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]));
            }
		}

		/// <summary>
		/// The page number is stored before InitializeFieldsPartial and SetGridState run, and only
		/// then are the grid title and grid written to the response.
		/// </summary>
		public virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			this.UpdateCurrentContextUrl();
			Model.PageNumber.Value = pageNumber;

			InitializeFieldsPartial();
			this.SetGridState();

			using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
			}
		}

		#endregion

		#endregion Handlers for query for matchings
	}
}
