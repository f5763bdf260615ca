/*
 * Runs the request amendment search page: an indexed search through the tendering service,
 * folder-based custom queries through the querybuilder service, and partial rendering of a
 * prebuilt control tree straight into the response. Search criteria flow from Model.SearchCriteria
 * into a query contract in FillQueryParameters, ValidateSearchParameters decides whether the
 * service is called, and the results are adapted back into Model.MatchingResult. The grid refresh
 * methods store the page number on the model, build the form element if it is missing, set the
 * grid state and then write only the affected controls. Each render method wraps Response.Output
 * in its own HtmlTextWriter, so output is appended to the current response in call order.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.ViewElements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Handlers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.UIElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Workflow;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Workflow.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Views;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BusinessItemLibrary;
using AlneDex.BusinessItemLibrary.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class RequestAmendmentManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentManagementModel>
	{
		public virtual void CleanUpTitleFields()
		{
			// Each of the four title spans gets a freshly constructed StringValueWrapper in place
			// of its current text object.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}

		public virtual void RenderTitleFields()
		{
			using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				// The title row cell is written before the search-friendly text row, which fixes
				// their order in the response.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
			}
		}

		public virtual void PerformSearch(bool mantainPreviousValues)
		{
			// The flag is set before validation, so it is true even when validation fails and no
			// service call is made.
			this.Model.SearchExecuted.Value = true;
			using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient service = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
			{
				CustomListDataContract<RequestAmendmentIndexedSearchQueryResultSetDataContract> queryResult = null;
				RequestAmendmentIndexedSearchRequestMessage requestMessage = new RequestAmendmentIndexedSearchRequestMessage(UserContext.CurrentUserContext);

				requestMessage.QueryParameters = new RequestAmendmentIndexedSearchQueryParametersDataContract();
				// The contract has to be filled first, because validation inspects the filled
				// contract rather than the model.
				this.FillQueryParameters(requestMessage.QueryParameters);

				if (this.ValidateSearchParameters(requestMessage.QueryParameters))
				{
					RequestAmendmentIndexedSearchResponseMessage responseMessage = service.RequestAmendmentIndexedSearch(requestMessage);
					queryResult = responseMessage.QueryResult;
					// Without maintaining previous values, a new result object built from null
					// replaces MatchingResult. Otherwise the existing object is updated in place
					// and the adapter's return value is discarded.
					if (!mantainPreviousValues)
					{
						this.Model.MatchingResult.Value = TenderingModelsAdapter.Transform(null, queryResult);
					}
					else
					{
						TenderingModelsAdapter.Transform(this.Model.MatchingResult.Value, queryResult);
					}
				}
			}
		}

		protected virtual void PerformCustomSearch()
		{
			// SelectedFolder and its Query must hold values. The folder's result columns become
			// the model's column set, and the same set is sent to the service.
			this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;

			using (QuerybuilderServiceClient service = new QuerybuilderServiceClient())
			{
				ExecuteQueryRequestMessage requestMessage = new ExecuteQueryRequestMessage(this.CurrentUserContext);
				requestMessage.Columns = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
				requestMessage.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
				// Unlike FillQueryParameters, there is no fallback here: StartIndex and EndIndex
				// must both hold values or the nullable dereference throws.
				requestMessage.HasPagingLogic = true;
				requestMessage.StartIndex = this.Model.StartIndex.Value.Value;
				requestMessage.EndIndex = this.Model.EndIndex.Value.Value;
				ExecuteQueryResponseMessage responseMessage = service.ExecuteQuery(requestMessage);
				// The response is merged into the existing CustomQueryResult object instead of
				// replacing it.
				QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, responseMessage.QueryResult);
			}
		}

		protected virtual bool ValidateSearchModel()
		{
			// The check applies only when the setting is positive. With a minimum of 3, advanced
			// mode rejects "ab" but accepts empty words. Simple mode rejects both "ab" and missing
			// words.
			if (CommonSettings.SimpleSearchMinCharacters > 0)
			{
				if (this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() && this.Model.SearchCriteria.Value.AllWords2Search.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
					return false;
				else if (!this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue || this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
					return false;
			}
			return true;
		}

		protected virtual void FillQueryParameters(RequestAmendmentIndexedSearchQueryParametersDataContract queryPrms)
		{
			// Free-text words are trimmed and copied in both simple and advanced mode.
			if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}

			// The remaining criteria apply only when a folder is selected or advanced parameters
			// are shown. Otherwise only the words, order and paging reach the service.
			if (this.Model.SelectedFolder.HasValue || (this.Model.DisplayAdvancedParams.HasValue && (bool)this.Model.DisplayAdvancedParams.Value))
			{
				if (this.Model.SearchCriteria.Value.UniqueIdentifier.HasValue)
				{
					// Text criteria are trimmed and wrapped in percent signs, so " REQ-12 "
					// becomes "%REQ-12%".
					queryPrms.UniqueIdentifier = String.Format("%{0}%", this.Model.SearchCriteria.Value.UniqueIdentifier.Value.Trim());
				}
				if (this.Model.SearchCriteria.Value.ProcedureRequestRef.HasValue)
				{
					queryPrms.ProcedureRequestRef = String.Format("%{0}%", this.Model.SearchCriteria.Value.ProcedureRequestRef.Value.Trim());
				}
				if (this.Model.SearchCriteria.Value.RequestTitle.HasValue)
				{
					queryPrms.RequestTitle = String.Format("%{0}%", this.Model.SearchCriteria.Value.RequestTitle.Value.Trim());
				}
				// Dates and base state are copied as they are, including when they are unset.
				queryPrms.CreateDateFrom = this.Model.SearchCriteria.Value.CreateDateFrom.Value;
				queryPrms.CreateDateTo = this.Model.SearchCriteria.Value.CreateDateTo.Value;
				queryPrms.BaseState = this.Model.SearchCriteria.Value.BaseState.Value;
			}

			queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
			
			if (this.Model.StartIndex.HasValue)
			{
				queryPrms.StartIdx = (long?)this.Model.StartIndex.Value;
			}
			else
			{
				// Paging starts at index 1 when the model gives no start.
				queryPrms.StartIdx = 1;
			}

			if (this.Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = (long?)this.Model.EndIndex.Value;
			}
			else
			{
				// With no end index, the page size comes from the DefaultGridPageSize app setting;
				// "20" gives indexes 1 to 20. Int32.Parse throws if the setting is missing or not
				// numeric.
				queryPrms.EndIdx = (long?)Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		public virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			this.UpdateCurrentContextUrl();
			// The page is stored first. The form element is then built if needed, before grid
			// state is set and the grid is rendered.
			this.Model.PageNumber.Value = pageNumber;
			this.InitializeFieldsPartial();

			this.SetGridState();

			using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				// Only the grid title and the result grid are written, not the whole form.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
			}
		}

		public virtual void RefreshCustomSearchGrid(int pageNumber)
		{
			this.UpdateCurrentContextUrl();
			this.Model.PageNumber.Value = pageNumber;
			this.InitializeFieldsPartial();
			// This uses the custom-search grid state rather than SetGridState, because it renders
			// the custom query grid.
			SetCustomSearchGridState();

			using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				this._grdCustomQueryResultGrid.Render(writer);
			}
		}

		public virtual void ResetSearchWidget()
		{
			// The widget's advanced flag is brought in line with the model before the widget is
			// written.
			UpdateSearchWidget();
			WriteSearchWidget();
		}

		public virtual void UpdateSearchWidget()
		{
			// DisplayAdvancedParams must hold a value here, since the nullable dereference throws
			// when it is empty.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
		}
		//partials
		protected virtual void InitializeFieldsPartial()
		{
			// The form element is built only once per controller instance; later calls find it
			// already set and do nothing.
			if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				this.InitializeMainTableRowMiddleCell1FormElement();
			}
		}

		public virtual void WriteFieldsPartial()
		{
			using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				// Renders the entire form element, so InitializeFieldsPartial must have run before
				// this.
				this._tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
			}
		}

		public virtual void WriteSearchWidget()
		{
			using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
			}
		}
	}
}
