using System;
using System.Configuration;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// View controller that handles actions for the control SelectEvaluationSystemController.
    /// </summary>
    public class SelectEvaluationSystemController : SelectEvaluationSystemControllerGenerated
    {
        /// <summary>
        /// Implements the action for SelectEvaluationSystemInternal.
        /// </summary>
        /// <returns>Action that was formerly wrapped by anonymous delegate.</returns>
        protected override ActionResult SelectEvaluationSystemInternal()
        {
            Model.SelectedEvaluationIdentifier.Value = this.SelectEvaluationSystemEvaluationSystemIdentifier;
            Model.SelectedEvaluationName.Value = this.SelectEvaluationSystemEvaluationSystemName;

            return CloseModalAndCallOpenerCallBackAction();
        }

        /// <summary>
        /// Implements the action for FoundEvaluationSystemsGoToPageInternal.
        /// </summary>
        /// <param name="startIdx">Argument with the same name from the action.</param><param name="endIdx">Argument with the same name from the action.</param><param name="pageNumber">Argument with the same name from the action.</param>
        /// <returns>Action that was formerly wrapped by anonymous delegate.</returns>
        protected override ActionResult FoundEvaluationSystemsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // Only fetch more rows when the requested window reaches past the rows already loaded;
            // otherwise the grid just repages over cached data.
            if (endIdx > Model.FoundEvaluationSystems.Value.ChildNodesCount)
            {
                // The new fetch window starts right after the last loaded row, so with rows 1..20
                // loaded the next request begins at 21.
                Model.StartIndex.Value = Model.EndIndex.Value + 1;

                // Keeps the old end index so the code can tell whether the window actually grew.
                var parsedEndIdx = (Model.EndIndex.Value.Value);

                // Extends by at least one configured page, or further if the caller asked for
                // more; with end 20, page size 20 and endIdx 25, the new end is 40. The setting
                // must parse as an int or this throws.
                Model.EndIndex.Value = Math.Max(endIdx, (Model.EndIndex.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"])).Value);

                // Searches only if the end index moved forward, so an unchanged window triggers no
                // service call.
                if (parsedEndIdx < Model.EndIndex.Value.Value)
                {
                    // Appends the new rows to the existing grid data instead of replacing it.
                    PerformSearch(mantainPreviousValues: true);
                }
            }
            RefreshResults(pageNumber);
            return new EmptyResult();
        }

        /// <summary>
        /// Executes the search and reports on grid.
        /// </summary>
        /// <param name="mantainPreviousValues">Used to indicate that there is no intention of eliminating previous values. </param>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            using (var client = new TenderingSupportServiceClient())
            {
                CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchAlternativeQueryResultSetDataContract> result = null;

                var request = new EvaluationSystemSearchAlternativeRequestMessage((IRequestCaller)UserContext.CurrentUserContext);
                request.QueryParameters = new EvaluationSystemSearchAlternativeQueryParametersDataContract();

                // A fresh search resets the window to the first page and captures the current
                // input text; appended fetches reuse the stored text and indexes.
                if (!mantainPreviousValues)
                {
                    this.Model.StartIndex.Value = 1;
                    this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                    // Blank or whitespace input is stored as null.
                    Model.InputString.Value = string.IsNullOrWhiteSpace(SearchInputText) ? null : SearchInputText;
                }

                // Wraps the text in percent wildcards for a contains-style match; with null input
                // the value becomes "%%".
                request.QueryParameters.AllWords2Search = $"%{Model.InputString.Value}%";
                request.QueryParameters.Language = CurrentUserContext.CurrentLanguage;
                request.QueryParameters.StartIdx = Model.StartIndex.Value;
                request.QueryParameters.EndIdx = Model.EndIndex.Value;
                // Only released evaluation systems are returned.
                request.QueryParameters.State = BaseStateDataContract.Released;

                var response = client.EvaluationSystemSearchAlternative(request);
                result = response.QueryResult;
                // A fresh search builds a new result collection, while an appended fetch merges
                // into the existing one.
                if (!mantainPreviousValues)
                {
                    this.Model.FoundEvaluationSystems.Value = TenderingSupportModelsAdapter.Transform(null, result);
                }
                else
                {
                    TenderingSupportModelsAdapter.Transform(this.Model.FoundEvaluationSystems.Value, result);
                }
            }
        }

        /// <summary>
        /// Updates the view elements values so the components are refreshed with the model data.
        /// </summary>
        /// <param name="pageNumber">Page number to be assigned in the grid paginator.</param>
        private void RefreshResults(int pageNumber)
        {
            // The grid element is rebuilt from the model before the page is set and rendered.
            this.InitializeFoundEvaluationSystemsElement();

            if (this._grdFoundEvaluationSystems.ActivePaginator != null)
            {
                this._grdFoundEvaluationSystems.ActivePaginator.CurrentPage = pageNumber;
            }

            using (var stringWriterData = this.CreateHtmlTextWriter())
            {
                _grdFoundEvaluationSystems.Render(stringWriterData);
            }
        }

        /// <summary>
        /// Implements the action for SearchInternal.
        /// </summary>
        /// <returns>Action that was formerly wrapped by anonymous delegate.</returns>
        protected override ActionResult SearchInternal()
        {
            PerformSearch(false);
            // A new search always shows the first page, index 0.
            RefreshResults(0);
            return new EmptyResult();
        }

        /// <summary>
        /// Implements the action for SelectInternal.
        /// </summary>
        /// <returns>Action that was formerly wrapped by anonymous delegate.</returns>
        protected override ActionResult SelectInternal()
        {
            // Runs a fresh search first so the base select action sees current results.
            PerformSearch(false);
            return base.SelectInternal();
        }
    }
}
