/*
 * Runs weighting model searches for the controller's model and writes parts of the page straight
 * into the HTTP response. PerformSearch builds a request through FillQueryParameters, calls the
 * evaluation service and maps the result into Model.MatchingResult. PerformCustomSearch runs the
 * selected folder's stored query text through the query builder service, paged by StartIndex and
 * EndIndex. The Refresh, Reset and Write methods render with an HtmlTextWriter over
 * Response.Output, so each call emits an HTML fragment rather than a full view. Paging state is
 * kept on the model in StartIndex, EndIndex and PageNumber.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Security.Cryptography;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Logging.Log4Net;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.DataStructures;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Tokens;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.PresentationServices;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Encoding;
using Fenlalio.CommonLibrary.Services.Contracts.PresentationServices.Clients;
using Fenlalio.CommonLibrary.Services.Contracts.PresentationServices.Generated;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceDataServices;
using Fenlalio.Translator.Services.Contracts.TranslatorServices;
using Fenlalio.CommonLibrary.Services.Contracts.Utils;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class WeightingModelManagementControllerGenerated : EvaluationManagementManagementControllerBase<WeightingModelManagementModel>
    {
#region Public Methods

        /// <summary>
        /// With mantainPreviousValues false, the adapter is given null and its result replaces
        /// MatchingResult. With it true, the existing MatchingResult is passed in and the adapter's
        /// return value is not used.
        /// </summary>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // This is set before validation, so SearchExecuted stays true even when
            // ValidateSearchParameters rejects the request and no service call is made.
            Model.SearchExecuted.Value = true;

            using (EvaluationServiceClient evaluationServiceClient = new EvaluationServiceClient())
            {
                CustomListDataContract<WeightingModelSearchQueryResultSetDataContract> weightingModelSearchQueryResultSet = null;

                WeightingModelSearchRequestMessage request = new WeightingModelSearchRequestMessage(UserContext.CurrentUserContext);
                request.QueryParameters = new WeightingModelSearchQueryParametersDataContract();

                // Criteria and paging are copied from the model first, because
                // ValidateSearchParameters receives and checks these filled parameters.
                FillQueryParameters(request.QueryParameters);

                if (!ValidateSearchParameters(request.QueryParameters))
                {
                    return;
                }

                WeightingModelSearchResponseMessage response = evaluationServiceClient.WeightingModelSearch(request);
                weightingModelSearchQueryResultSet = response.QueryResult;

                if (!mantainPreviousValues)
                {
                    Model.MatchingResult.Value = TenderingSupportModelsAdapter.Transform(null, weightingModelSearchQueryResultSet);
                }
                else
                {
                    TenderingSupportModelsAdapter.Transform(Model.MatchingResult.Value, weightingModelSearchQueryResultSet);
                }
            }
        }

        protected virtual void PerformCustomSearch()
        {
            // The folder's result columns are stored on the model before they are converted for
            // the request below.
            Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;

            using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient querybuilderServiceClient = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
            {
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(CurrentUserContext);

                request.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
                request.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                // Paging is on and bounded by the model's StartIndex and EndIndex; unlike
                // FillQueryParameters, no default is applied here.
                request.HasPagingLogic = true;
                request.StartIndex = Model.StartIndex.Value.Value;
                request.EndIndex = Model.EndIndex.Value.Value;

                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryResponseMessage response = querybuilderServiceClient.ExecuteQuery(request);

                // The response is mapped into the existing CustomQueryResult object, and the
                // adapter's return value is not used.
                Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, response.QueryResult);
            }
        }

        /// <summary>
        /// With a minimum of 3, "ab" fails in both modes. Empty text passes in advanced mode but
        /// fails in simple mode. A minimum of 0 or less lets everything through.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            if (CommonSettings.SimpleSearchMinCharacters > 0)
            {
                if (this.Model.DisplayAdvancedParams.Value.GetValueOrDefault())
                {
                    if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
                    {
                        if (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
                        {
                            return false;
                        }
                    }
                }
                else if (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue
                    || (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
                {
                    return false;
                }
            }

            return true;
        }

        protected virtual void FillQueryParameters(AlneDex.Services.Marketplace.Contracts.TenderingSupport.WeightingModelSearchQueryParametersDataContract queryPrms)
        {
            // Only the free text is trimmed here; unlike Name, it is not wrapped in percent signs.
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }

            // Name and IsMainModel are filled only when a folder is selected, or when advanced
            // parameters are shown and set to true; otherwise they are left unset on the contract.
            if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
                if (Model.SearchCriteria.Value.Name.HasValue)
                {
                    // Example: a name of " Base " is sent as "%Base%".
                    queryPrms.Name =  String.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
                }
                queryPrms.IsMainModel = Model.SearchCriteria.Value.IsMainModel.Value;
            }

            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;


            // The search is always restricted to templates, whatever the criteria hold.
            queryPrms.IsTemplate = true;
            
            // Without a start index the page starts at 1.
            if (Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = Model.StartIndex.Value;
            }
            else
            {
                queryPrms.StartIdx = 1;
            }

            if (Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = Model.EndIndex.Value;
            }
            else
            {
                // This falls back to the DefaultGridPageSize app setting, so 20 gives rows 1 to 20
                // when StartIndex is also empty. Int32.Parse throws if the setting is missing or
                // not an integer.
                queryPrms.EndIdx = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Handles a page change of the main result grid. It stores the page number, makes sure the
        /// form element exists and applies the grid state, then writes only the grid title and the
        /// grid to the response.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();

            Model.PageNumber.Value = pageNumber;

            InitializeFieldsPartial();

            SetGridState();
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }

        /// <summary>
        /// Follows the same sequence as RefreshMatchingResultsGrid for the custom query grid, but
        /// uses SetCustomSearchGridState and renders only that grid.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();

            Model.PageNumber.Value = pageNumber;

            InitializeFieldsPartial();

            SetCustomSearchGridState();

            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(writer);
            }
        }

        /// <summary>
        /// The advanced-search flag is applied before rendering, so the widget that is written
        /// reflects the current DisplayAdvancedParams.
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            UpdateSearchWidget();
            WriteSearchWidget();
        }

        public virtual void UpdateSearchWidget()
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }

#region View Controller Misc

        /// <summary>
        /// Builds the form element only while its field is null, so repeated calls reuse the
        /// existing element.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        /// <summary>
        /// Renders the whole form table; the form element must already have been created, for
        /// example through InitializeFieldsPartial.
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }

        public virtual void WriteSearchWidget()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }

#endregion View Controller Misc

#endregion Public Methods

        protected enum PerpectiveFoldersEnum : int
        {
            Back = 0,
            CreateTopButton = 1,
            ClosePopUp = 2,
        }
    }
}
