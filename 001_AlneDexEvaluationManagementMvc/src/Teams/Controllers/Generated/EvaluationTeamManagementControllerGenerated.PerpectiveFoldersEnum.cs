/*
 * Drives the evaluation team search page: it builds search requests from the model, calls the
 * teams or query-builder service, and writes chosen page fragments straight to the HTTP response.
 * PerformSearch marks the search as run and fills parameters through FillQueryParameters. It calls
 * the service only when ValidateSearchParameters accepts them, then replaces or merges into
 * MatchingResult. PerformCustomSearch runs the selected folder's saved query, paged by StartIndex
 * and EndIndex. The refresh methods set the page number, make sure the form elements exist through
 * InitializeFieldsPartial, apply grid state and then render, so that initialisation has to come
 * before any render.
 */
namespace AlneDex.EvaluationManagement.Mvc.Teams.Controllers.Generated
{
	using System;
	using System.Configuration;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.HtmlControls;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.STS;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
	using AlneDex.EvaluationManagement.Services.Contracts.Teams;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

	public abstract partial class EvaluationTeamManagementControllerGenerated : EvaluationManagementManagementControllerBase<Mvc.Teams.Models.EvaluationTeamManagementModel>
	{
		/// <summary>
		/// The numbers are assigned explicitly, so any code that casts or compares these values by
		/// number depends on them staying 0, 1 and 2.
		/// </summary>
		protected enum PerpectiveFoldersEnum
		{
			Back = 0,
			CreateTopButton = 1,
			ClosePopUp = 2,
		}

		public virtual void PerformSearch(bool mantainPreviousValues)
		{
			// This is set before validation, so the model reports a search as executed even when
			// the parameters are rejected and no service call happens.
			Model.SearchExecuted.Value = true;

			// The client is disposed when the block exits, including when the service call throws.
			using (var proxy = new TeamsServiceClient())
			{
				CustomListDataContract<EvaluationTeamSearchQueryResultSetDataContract> searchResults = null;
				EvaluationTeamSearchRequestMessage request = new EvaluationTeamSearchRequestMessage(UserContext.CurrentUserContext);

				request.QueryParameters = new EvaluationTeamSearchQueryParametersDataContract();

				FillQueryParameters(request.QueryParameters);

				if (ValidateSearchParameters(request.QueryParameters))
				{
					EvaluationTeamSearchResponseMessage response = proxy.EvaluationTeamSearch(request);

					searchResults = response.QueryResult;

					// Passing a null node builds a new result tree that replaces the old one;
					// otherwise the new rows are transformed into the existing MatchingResult
					// tree.
					if (!mantainPreviousValues)
						Model.MatchingResult.Value = TenderingSupportModelsAdapter.Transform((NodeBase<EvaluationTeamSearchQueryResultSetModelValueNode>)null, searchResults);
					else
						TenderingSupportModelsAdapter.Transform(Model.MatchingResult.Value, searchResults);
				}
			}
		}

		protected virtual void PerformCustomSearch()
		{
			// The columns are copied from the selected folder's query first, because the request's
			// column list below is built from CustomQueryColumns.
			Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;

			using (var proxy = new QuerybuilderServiceClient())
			{
				ExecuteQueryRequestMessage request = new ExecuteQueryRequestMessage(CurrentUserContext);

				request.Columns = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
				request.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
				request.HasPagingLogic = true;
				// Both indices are read through .Value.Value, so StartIndex and EndIndex must hold
				// values before this call.
				request.StartIndex = Model.StartIndex.Value.Value;
				request.EndIndex = Model.EndIndex.Value.Value;

				ExecuteQueryResponseMessage response = proxy.ExecuteQuery(request);

				QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, response.QueryResult);
			}
		}

		protected virtual bool ValidateSearchModel()
		{
			// A minimum of zero or less turns off the length check entirely.
			if (CommonSettings.SimpleSearchMinCharacters > 0)
			{
				// Because && binds tighter than ||, advanced mode fails only when words were
				// entered but are too short, while simple mode also fails when no words were
				// entered. With a minimum of 3, advanced mode accepts an empty field but rejects
				// "ab", and simple mode rejects both.
				if (Model.DisplayAdvancedParams.Value == true && Model.SearchCriteria.Value.AllWords2Search.HasValue
					&& Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters
					|| (Model.DisplayAdvancedParams.Value != true && (!Model.SearchCriteria.Value.AllWords2Search.HasValue
					|| Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
					return false;
			}

			return true;
		}

		protected virtual void FillQueryParameters(EvaluationTeamSearchQueryParametersDataContract queryPrms)
		{
			if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}
			// The name filter applies only when a folder is selected, or when advanced parameters
			// are shown with the flag present and true.
			if (this.Model.SelectedFolder.HasValue || this.Model.DisplayAdvancedParams.HasValue && this.Model.DisplayAdvancedParams.Value.Value)
			{
				if (this.Model.SearchCriteria.Value.Name.HasValue)
				{
					// The name is trimmed and wrapped in percent signs, so " Ann " becomes
					// "%Ann%", a wildcard pattern that matches the name anywhere.
					queryPrms.Name = string.Format("%{0}%", this.Model.SearchCriteria.Value.Name.Value.Trim());
				}
			}
			queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
			// The search is scoped to the current user's company whatever the criteria.
			queryPrms.CompanyOwnerCode = UserContext.CurrentUserContext.CurrentCompanyCode;

			if (this.Model.StartIndex.HasValue)
			{
				// A present StartIndex is passed as it is, even when null; only an absent one
				// falls back to row 1.
				queryPrms.StartIdx = Model.StartIndex.Value == null ? (long?)null : (long?)Model.StartIndex.Value;
			}
			else
			{
				queryPrms.StartIdx = 1;
			}

			if (this.Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = Model.EndIndex.Value == null ? (long?)null : (long?)Model.EndIndex.Value;
			}
			else
			{
				// int.Parse throws if the DefaultGridPageSize setting is missing or not numeric; a
				// setting of "20" with no StartIndex asks for rows 1 to 20.
				queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}

		}

		public virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			this.UpdateCurrentContextUrl();

			// The page number is stored before initialisation and grid state, so those steps see
			// the requested page.
			this.Model.PageNumber.Value = pageNumber;
			InitializeFieldsPartial();

			SetGridState();

			// The title and the grid are written straight to the response output, in that order.
			using (var htmlWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(htmlWriter);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(htmlWriter);
			}
		}

		public virtual void RefreshCustomSearchGrid(int pageNumber)
		{
			this.UpdateCurrentContextUrl();

			this.Model.PageNumber.Value = pageNumber;
			InitializeFieldsPartial();
			SetCustomSearchGridState();

			using (var htmlWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				this._grdCustomQueryResultGrid.Render(htmlWriter);
			}
		}

		public virtual void ResetSearchWidget()
		{
			// The advanced-search flag is applied before rendering, so the widget output matches
			// the current DisplayAdvancedParams.
			UpdateSearchWidget();
			WriteSearchWidget();
		}

		public virtual void UpdateSearchWidget()
		{
			// This throws if DisplayAdvancedParams has no value, so the flag must be set before
			// the call.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
		}

		protected virtual void InitializeFieldsPartial()
		{
			// The form element tree is built only once, and later calls reuse the existing fields.
			if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				InitializeMainTableRowMiddleCell1FormElement();
			}
		}

		public virtual void WriteFieldsPartial()
		{
			using (var htmlWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				// The form must already exist, normally through InitializeFieldsPartial; otherwise
				// this render fails on a null field.
				this._tblMainTableTrRowMiddleTdCell1TblForm.Render(htmlWriter);
			}
		}

		public virtual void WriteSearchWidget()
		{
			using (var htmlWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(htmlWriter);
			}
		}
	}
}
