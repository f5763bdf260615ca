/*
 * Drives a modal that searches evaluation systems through the tendering support service, shows
 * them in a paged grid and hands the chosen one back to the opener. Searching resets the fetch
 * window to the first page and replaces the stored results. Paging past the rows already loaded
 * widens that window and merges the new rows into the same collection before the grid is redrawn.
 * StartIndex and EndIndex in the model carry the window between requests.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.VTabToolStrip;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popup;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.DataType;
using Fenlalio.CommonLibrary.Common;
using System;
using System.Web;
using System.Web.Mvc;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.UI;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.ValueObjects;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ActionTaskManager;
using System.Configuration;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers {
    public class SelectEvaluationSystemController : Generated.SelectEvaluationSystemControllerGenerated {
        protected override ActionResult SelectEvaluationSystemInternal() {
            // The chosen id and name are stored in the model before the modal closes.
            Model.SelectedEvaluationId.Value = SelectEvaluationSystemEvaluationSystemId;
            Model.SelectedEvaluationName.Value = SelectEvaluationSystemEvaluationSystemName;
            return CloseModalAndCallOpenerCallBackAction();
        }

        protected override ActionResult FoundEvaluationSystemsGoToPageInternal(int startIdx, int endIdx, int pageNumber) {
            // Rows are fetched only when the requested page ends beyond the rows already loaded.
            // Otherwise the grid is just redrawn at the new page.
            if (endIdx > Model.FoundEvaluationSystems.Value.ChildNodesCount) {
                Model.StartIndex.Value = (Model.EndIndex.Value + 1);
                var oldEndIdx = Model.EndIndex.Value.Value;
                // The window grows by at least one configured page. For example, with a page size
                // of 10, EndIndex 10 and endIdx 20, StartIndex becomes 11 and EndIndex becomes
                // max(20, 20) = 20.
                Model.EndIndex.Value = Math.Max(endIdx, ((Model.EndIndex.Value)+ int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"])).Value);
                // A search runs only when the window grew, and its rows are merged with the
                // existing ones rather than replacing them.
                if (oldEndIdx < Model.EndIndex.Value.Value) { PerformSearch(true); }
            } 
            RefreshResults(pageNumber);
            return new EmptyResult();
        }

        public virtual void PerformSearch(bool mantainPreviousValues) {
            using (var svc = new TenderingSupportServiceClient()) {
                CustomListDataContract<EvaluationSystemSearchQueryResultSetDataContract> r = null;
                var request = new EvaluationSystemSearchRequestMessage(UserContext.CurrentUserContext);
                request.QueryParameters = new EvaluationSystemSearchQueryParametersDataContract();
                // The input is wrapped in % wildcards, so "abc" is sent as "%abc%".
                request.QueryParameters.AllWords2Search = string.Format("%{0}%", SearchInputText);
                request.QueryParameters.IsTemplate = true;

                request.QueryParameters.StartIdx = Model.StartIndex.Value;
                request.QueryParameters.EndIdx = Model.EndIndex.Value;
                var response = svc.EvaluationSystemSearch(request);
                r = response.QueryResult;

                // When false, the result set is rebuilt from scratch. When true, the new rows are
                // merged into the existing result set.
                if (!mantainPreviousValues) {
                    Model.FoundEvaluationSystems.Value = TenderingSupportModelsAdapter.Transform(null, r);
                } else {
                    TenderingSupportModelsAdapter.Transform(Model.FoundEvaluationSystems.Value, r);
                }
            }
        }

        private void RefreshResults(int pageNumber) {
            // The grid element is rebuilt before the page is set. The page is set only if the grid
            // has a paginator.
            InitializeFoundEvaluationSystemsElement();
            if (_grdFoundEvaluationSystems.ActivePaginator != null) {
                _grdFoundEvaluationSystems.ActivePaginator.CurrentPage = pageNumber;
            }
            using (HtmlTextWriter writer = CreateHtmlTextWriter()) {
                _grdFoundEvaluationSystems.Render(writer);
            }
        }

        protected override ActionResult SearchInternal() {
            // A new search always restarts at row 1 with one configured page of rows.
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            PerformSearch(false);
            RefreshResults(0);

            return new EmptyResult();
        }

        protected override ActionResult SelectInternal(){
            // The search is rerun with the current window before the base selection logic runs.
            PerformSearch(false);
            return base.SelectInternal();
        }
    }
}
