/*
 * Drives a modal picker that links a buyer dossier to another, related dossier. Opening the picker
 * clears the model and loads the first window of results from the tendering service. Searches and
 * page moves keep a start/end index window in the model and fetch more rows only when the grid
 * asks beyond what is loaded. The grid is written straight into the response instead of being
 * returned as a view. Choosing a row copies its data into the current dossier, closes the modal
 * and asks the opener's edit step to refresh its related-dossier lookup, going through a
 * confirmation first when the current dossier already has data.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class SelectBuyerDossierSupportController : Generated.SelectBuyerDossierSupportControllerGenerated
    {
        #region Interface Definitions
        /// <summary>
        /// Resetting first matters: it copies the text box values into the current dossier, which
        /// later decides whether row links ask for confirmation, and sets the index window back to
        /// the first batch that the search then requests.
        /// </summary>
        protected override ActionResult SelectInternal()
        {
            ResetValues();
            PerformProcessSearch(false);
            return base.SelectInternal();
        }

        /// <summary>
        /// Looks the chosen id up only among rows already loaded into FoundDossiers. The relation
        /// flag, reference, name and description are overwritten on the current dossier, and the
        /// name is also kept in RelatedDossierName for the opener to show.
        /// </summary>
        protected override ActionResult SelectDossierInternal()
        {
            Model.CurrentDossier.Value.IsRelatedToBuyerDossier.Value = true;
            BuyerRelatedDossierSearchQueryResultSetModelValueNode selectedDossier = Model.FoundDossiers.Value.Where(o => o.Value.Id.Value == SelectDossierDossierId).FirstOrDefault();
            Model.CurrentDossier.Value.Reference.Value = selectedDossier.Value.Reference.Value;
            Model.CurrentDossier.Value.Name.Value = selectedDossier.Value.Name.Value;
            Model.RelatedDossierName.Value = selectedDossier.Value.Name.Value;
            Model.CurrentDossier.Value.Description.Value = selectedDossier.Value.Description.Value;
            return CloseModalAndCallOpenerAction("Tendering", "BuyerDossierEditFirstStep", "RefreshRelatedDossierLookup");
        }

        /// <summary>
        /// Reached when the confirmation is declined. The dossier is still marked as related and
        /// only RelatedDossierName changes, to the name passed in; reference, name and description
        /// keep their current values.
        /// </summary>
        protected override ActionResult SelectDossierCancelInternal()
        {
            Model.CurrentDossier.Value.IsRelatedToBuyerDossier.Value = true;
            Model.RelatedDossierName.Value = SelectDossierCancelDossierName;
            return CloseModalAndCallOpenerAction("Tendering", "BuyerDossierEditFirstStep", "RefreshRelatedDossierLookup");
        }

        protected override ActionResult SearchInternal()
        {
            // A new search restarts from page zero with fresh results, using the first batch of
            // rows as the index window.
            Model.RelatedDossierStartIndex.Value = 1;
            // Example: with DefaultGridDatasourceSize at 50 the window becomes rows 1 to 50. The
            // setting must parse as an integer or int.Parse throws.
            Model.RelatedDossierEndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            PerformProcessSearch(false);
            // PerformProcessSearch has just set the page number to 0, so the grid is drawn at its
            // first page.
            RefreshGrid(Model.BuyerDossierPageNumber.Value.Value);
            // RefreshGrid has already written the grid HTML, so no view is returned.
            return new EmptyResult();
        }

        protected override ActionResult FoundDossiersGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            Model.BuyerDossierPageNumber.Value = pageNumber;
            // Only a page that reaches past the rows already loaded triggers another fetch;
            // otherwise the loaded rows are just redrawn at the new page.
            if (endIdx > Model.FoundDossiers.Value.ChildNodesCount)
            {
                Model.RelatedDossierStartIndex.Value = Model.RelatedDossierEndIndex.Value + 1;
                int otl = Model.RelatedDossierEndIndex.Value.Value;
                // Example with a batch size of 50 and rows 1 to 50 loaded: asking for rows 51 to
                // 60 moves the window to 51 through max(60, 100) = 100. Taking the larger value
                // means a jump far ahead still requests every row up to endIdx.
                Model.RelatedDossierEndIndex.Value = Math.Max(endIdx, (Model.RelatedDossierEndIndex.Value + int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"])).Value);
                // The old end kept in otl makes the fetch happen only when the window really grew;
                // the fetch keeps the current page number and passes the existing results to the
                // adapter.
                if (otl < Model.RelatedDossierEndIndex.Value.Value)
                {
                    PerformProcessSearch(true);
                }
            }
            RefreshGrid(pageNumber);
            return new EmptyResult();
        }
        #endregion

        #region Interface Implementations
        /// <summary>
        /// Empty text box values become null, because InitializeSelect3P3GenElement treats any
        /// non-null reference, name or description as a dossier that already has data. Results,
        /// page number and window go back to their first-batch state.
        /// </summary>
        private void ResetValues()
        {
            Model.CurrentDossier.Value.Reference.Value = string.IsNullOrEmpty(SelectTextBoxReference) ? null : SelectTextBoxReference;
            Model.CurrentDossier.Value.Name.Value = string.IsNullOrEmpty(SelectTextBoxName) ? null : SelectTextBoxName;
            Model.CurrentDossier.Value.Description.Value = string.IsNullOrEmpty(SelectTextBoxDescription) ? null : SelectTextBoxDescription;
            Model.FoundDossiers.Value = new NodeBase<BuyerRelatedDossierSearchQueryResultSetModelValueNode>();
            Model.BuyerDossierPageNumber.Value = 0;
            Model.RelatedDossierStartIndex.Value = 1;
            Model.RelatedDossierEndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
        }

        /// <summary>
        /// The grid element is rebuilt from the current model before rendering, so it shows rows
        /// just fetched; the page is set only when the grid has a paginator.
        /// </summary>
        private void RefreshGrid(int pageNumber)
        {
            InitializeFoundDossiersElement();

            if (_grdFoundDossiers.ActivePaginator != null)
            {
                _grdFoundDossiers.ActivePaginator.CurrentPage = pageNumber;
            }

            using (var writer = CreateHtmlTextWriter())
            {
                _grdFoundDossiers.Render(writer);
            }
        }

        /// <summary>
        /// With mantainPreviousValues false the page resets to 0 and the results are replaced by a
        /// fresh node from the adapter. With true the existing node is handed to the adapter and
        /// its return value is ignored, so the new rows go into the node the grid already uses. The
        /// service client is disposed after the single search call.
        /// </summary>
        private void PerformProcessSearch(bool mantainPreviousValues)
        {
            if (!mantainPreviousValues)
            {
                Model.BuyerDossierPageNumber.Value = 0;
            }
            using (TenderingServiceClient service = new TenderingServiceClient())
            {
                Fenlalio.CommonLibrary.SOA.CustomListDataContract<BuyerRelatedDossierSearchQueryResultSetDataContract> dossiers = null;
                BuyerRelatedDossierSearchRequestMessage req = new BuyerRelatedDossierSearchRequestMessage(UserContext.CurrentUserContext);
                req.QueryParameters = new BuyerRelatedDossierSearchQueryParametersDataContract();
                FillDossierQueryParameters(req.QueryParameters);
                BuyerRelatedDossierSearchResponseMessage resp = service.BuyerRelatedDossierSearch(req);
                dossiers = resp.QueryResult;
                if (!mantainPreviousValues)
                {
                    Model.FoundDossiers.Value = TenderingModelsAdapter.Transform(null, dossiers);
                }
                else
                {
                    TenderingModelsAdapter.Transform(Model.FoundDossiers.Value, dossiers);
                }
            }
        }

        /// <summary>
        /// Does nothing when given null. Missing start or end indices fall back to 1 and the
        /// configured batch size, the same first window that ResetValues sets.
        /// </summary>
        private void FillDossierQueryParameters(BuyerRelatedDossierSearchQueryParametersDataContract prcPrms)
        {
            if (prcPrms != null)
            {
                if (Model.RelatedDossierStartIndex.HasValue)
                {
                    prcPrms.StartIdx = Model.RelatedDossierStartIndex.Value;
                }
                else
                {
                    prcPrms.StartIdx = 1;
                }
                if (Model.RelatedDossierEndIndex.HasValue)
                {
                    prcPrms.EndIdx = Model.RelatedDossierEndIndex.Value;
                }
                else
                {
                    prcPrms.EndIdx = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
                }

                // The input is wrapped in % on both sides to match it anywhere in the text; with
                // no input only the two wildcards are sent.
                if (!string.IsNullOrEmpty(SearchInputString))
                {
                    prcPrms.AllWords2Search = "%" + SearchInputString + "%";
                }
                else
                {
                    prcPrms.AllWords2Search = "%%";
                }

                // When the dossier being edited has a unique identifier, it is excluded so it does
                // not show up among its own candidates.
                if (Model.CurrentDossier.Value.UniqueIdentifier.HasValue)
                {
                    prcPrms.UniqueIdentifierToExlude = Model.CurrentDossier.Value.UniqueIdentifier.Value;
                }
                // A state filter, like the type filter below, is switched on only when its list
                // exists and has at least one entry; an empty or missing list sends the flag as
                // false instead.
                if (Model.AllowedProcedureStatesList.HasValue && Model.AllowedProcedureStatesList.Value.ChildNodesCount > 0)
                {
                    prcPrms.FilterByProcedureStates = true;
                    prcPrms.AllowedProcedureStates = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();
                    foreach (var state in Model.AllowedProcedureStatesList.Value)
                    {
                        prcPrms.AllowedProcedureStates.Add(state.Value);
                    }
                }
                else
                {
                    prcPrms.FilterByProcedureStates = false;
                }

                if (Model.AllowedProcedureTypesList.HasValue && Model.AllowedProcedureTypesList.Value.ChildNodesCount > 0)
                {
                    prcPrms.FilterByProcedureTypes = true;
                    prcPrms.AllowedProcedureTypes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();
                    foreach (var type in Model.AllowedProcedureTypesList.Value)
                    {
                        prcPrms.AllowedProcedureTypes.Add(type.Value);
                    }
                }
                else
                {
                    prcPrms.FilterByProcedureTypes = false;
                }
                // A fixed order by dossier name keeps index windows fetched in separate calls
                // consistent with each other, which the appending in FoundDossiersGoToPageInternal
                // depends on.
                prcPrms.OrderParam = AlneDex.Services.Marketplace.Contracts.Tendering.BuyerRelatedDossierSearchOrderParamDataContract.DossierName;
            }
        }

        #endregion

        #region Select3P3GenElement
        /// <summary>
        /// Starts from the generated row link and returns it unchanged when the current dossier has
        /// no reference, name or description.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeSelect3P3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement selectColumn, BuyerRelatedDossierSearchQueryResultSetModelValueNode item, int rowIdxFoundDossiers)
        {
            var linkToProcess2CompareEditBuyer = base.InitializeSelect3P3GenElement(selectColumn, item, rowIdxFoundDossiers);
            // Otherwise the click handlers are replaced: a click first shows a confirmation, using
            // the configured message or its default when none is set, then calls SelectDossier by
            // ajax with the row's id and name. Declining calls SelectDossierCancel with the same
            // two arguments.
            if (Model.CurrentDossier.Value.Reference.Value != null || Model.CurrentDossier.Value.Name.Value != null || Model.CurrentDossier.Value.Description.Value != null)
            {
                linkToProcess2CompareEditBuyer.OnClick.Clear();
                linkToProcess2CompareEditBuyer.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
                {
                    AreaName = "Tendering",
                    ControllerName = "SelectBuyerDossierSupport",
                    ActionName = "SelectDossier",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "dossierId", Value = item.Value.Id },
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "dossierName", Value = item.Value.Name } }),
                    ConfirmationMessage = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Helpers.BusinessLineSentences.TenderingMessages.RelatedToAnotherDossierChange.HasValue ? Helpers.BusinessLineSentences.TenderingMessages.RelatedToAnotherDossierChange.Value : Helpers.BusinessLineSentences.TenderingMessages.RelatedToAnotherDossierChange.DefaultValue.Value),
                    ConfirmationCancelTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
                    {
                        AreaName = "Tendering",
                        ControllerName = "SelectBuyerDossierSupport",
                        ActionName = "SelectDossierCancel",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "dossierId", Value = item.Value.Id },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "dossierName", Value = item.Value.Name } }),
                    },
                });
            }
            return linkToProcess2CompareEditBuyer;
        }
        #endregion

    }
}
