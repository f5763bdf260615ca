/*
 * Runs sales contract integration searches and writes parts of the page straight into the HTTP
 * response. PerformSearch builds a request through FillQueryParameters, checks it with
 * ValidateSearchParameters, calls the financial service and puts the result into
 * Model.MatchingResult. PerformCustomSearch runs the selected folder's saved query through the
 * query builder service using the model's paging indexes. The Refresh and Write methods set page
 * state, build the form element tree once through InitializeFieldsPartial, and then render the
 * widget fields with an HtmlTextWriter over the response output, so those fields must exist before
 * any Render call.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.LayoutWidgets;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using AlneDex.Services.Marketplace.Contracts.Vendor;
using AlneDex.Services.Marketplace.Contracts.Vendor.Generated;
using AlneDex.AlriTo.Services.Contracts;
using AlneDex.AlriTo.Services.Contracts.Generated;
using AlneDex.AlriTo.Services.Contracts.Financial;
using AlneDex.AlriTo.Services.Contracts.Financial.Generated;
using AlneDex.AlriTo.Mvc;
using AlneDex.AlriTo.Mvc.Generated;
using AlneDex.AlriTo.Mvc.Financial.Models;
using AlneDex.AlriTo.Mvc.Financial.Models.Generated;

namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
	public abstract partial class SalesContractIntegrationControllerGenerated : AlriToManagementControllerBase<SalesContractIntegrationModel>
	{
        /// <summary>
        /// mantainPreviousValues picks between replacing MatchingResult with a fresh transform
        /// (null target) and transforming into the existing value. SearchExecuted is set before
        /// validation, so it stays true even when validation fails and no service call is made.
        /// </summary>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            Model.SearchExecuted.Value = true;

            using (var client = new FinancialServiceClient())
            {
                var requestMessage = new SalesContractIntegrationSearchRequestMessage(UserContext.CurrentUserContext);
                requestMessage.QueryParameters = new SalesContractIntegrationSearchQueryParametersDataContract();

                // The contract is filled before validation because ValidateSearchParameters
                // inspects the populated parameters.
                FillQueryParameters(requestMessage.QueryParameters);

                // When validation fails, the service is not called and MatchingResult keeps its
                // previous value.
                if (this.ValidateSearchParameters(requestMessage.QueryParameters))
                {
                    var searchResponse = client.SalesContractIntegrationSearch(requestMessage);

                    var searchResult = searchResponse.QueryResult;

                    if (!mantainPreviousValues)
                        Model.MatchingResult.Value = TenderingModelsAdapter.Transform(null, searchResult);
                    else
                        TenderingModelsAdapter.Transform(Model.MatchingResult.Value, searchResult);
                }
            }
        }

        protected virtual void PerformCustomSearch()
        {
            // The folder's result columns are stored on the model first, because the request
            // columns are derived from that stored value.
            Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;

            using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient queryClient =
                new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
            {
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage queryRequestMessage =
                    new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(this.CurrentUserContext);

                queryRequestMessage.Columns =
                    QuerybuilderModelsAdapter.Transform(
                        Model.CustomQueryColumns.Value);

                queryRequestMessage.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                queryRequestMessage.HasPagingLogic = true;
                // The paging indexes are read here without the defaults that FillQueryParameters
                // falls back to when they are unset.
                queryRequestMessage.StartIndex = Model.StartIndex.Value.Value;
                queryRequestMessage.EndIndex = Model.EndIndex.Value.Value;

                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryResponseMessage queryResponseMessage =
                    queryClient.ExecuteQuery(queryRequestMessage);

                // The response is transformed into the existing CustomQueryResult value instead of
                // replacing it.
                QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, queryResponseMessage.QueryResult);
            }
        }

        /// <summary>
        /// The length check applies only when SimpleSearchMinCharacters is positive. In advanced
        /// mode the free text is optional but must reach the minimum if given. In simple mode it is
        /// required. Example with a minimum of 3: simple mode with "ab" or no text returns false,
        /// and advanced mode with no text returns true.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                if (Model.DisplayAdvancedParams.Value.GetValueOrDefault() && Model.SearchCriteria.Value.AllWords2Search.HasValue
                    && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
                    return false;

                else if (!Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!Model.SearchCriteria.Value.AllWords2Search.HasValue
                    || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
                    return false;
            }

            return true;
        }
        
        protected virtual void FillQueryParameters(SalesContractIntegrationSearchQueryParametersDataContract queryPrms)
        {
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();

            // Reference, state and date filters are sent only when a folder is selected or
            // advanced parameters are shown. Otherwise only the free text, order, company and
            // paging reach the service.
            if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
                if (Model.SearchCriteria.Value.Reference.HasValue)
                    queryPrms.Reference = String.Format("%{0}%", Model.SearchCriteria.Value.Reference.Value.Trim());

                if (Model.SearchCriteria.Value.State.HasValue)
                    queryPrms.State = String.Format("%{0}%", Model.SearchCriteria.Value.State.Value.Trim());

                queryPrms.CreatedFrom = Model.SearchCriteria.Value.CreatedFrom.Value;
                queryPrms.CreatedTo = Model.SearchCriteria.Value.CreatedTo.Value;
            }

            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;

            // The company code always comes from the user context, not from the model.
            queryPrms.CompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode;

            // Default paging is start index 1 and an end index from the DefaultGridPageSize app
            // setting. Int32.Parse throws if that setting is missing or not numeric.
            if (Model.StartIndex.HasValue)
                queryPrms.StartIdx = Model.StartIndex.Value;
            else
                queryPrms.StartIdx = 1;

            if (Model.EndIndex.HasValue)
                queryPrms.EndIdx = Model.EndIndex.Value;
            else
                queryPrms.EndIdx = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        }

        /// <summary>
        /// Called for grid paging. It records the page number, makes sure the form tree exists,
        /// applies grid state and then writes only the title span and the result grid to the
        /// response.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();

            Model.PageNumber.Value = pageNumber;

            InitializeFieldsPartial();
            // SetGridState runs after InitializeFieldsPartial so the grid widgets it configures
            // have already been created.
            SetGridState();

            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }

        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();

            Model.PageNumber.Value = pageNumber;

            InitializeFieldsPartial();
            // This mirrors RefreshMatchingResultsGrid but applies the custom search grid state and
            // renders only the custom query grid.
            SetCustomSearchGridState();

            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(writer);
            }
        }

		/// <summary>
		/// The widget's advanced-search flag is synced with the model before it is rendered.
		/// </summary>
		public virtual void ResetSearchWidget()
		{
            UpdateSearchWidget();
            
        	WriteSearchWidget();
		}
		
        public virtual void UpdateSearchWidget()
        {
            // Value.Value unwraps DisplayAdvancedParams without the GetValueOrDefault fallback
            // used in ValidateSearchModel.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }

        protected virtual void InitializeFieldsPartial()
        {
			// The null check keeps the form tree from being rebuilt once this controller instance
			// has created it.
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        /// <summary>
        /// This relies on the form element having been created, for example by
        /// InitializeFieldsPartial, before Render is called.
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
			}
		}

        public virtual void WriteSearchWidget()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }
	}
}
