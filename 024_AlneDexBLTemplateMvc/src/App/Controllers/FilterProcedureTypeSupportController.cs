/*
 * Filters the procedure profile catalog by its translated labels for a search grid, turns the
 * user's ticked ids into catalog entries for the calling page, and supplies each grid row's
 * displayed label. Search results and selections live on the shared Model, and the catalog list is
 * read but never changed here. The result list is rebuilt before GridRefresh renders the grid, so
 * the grid always shows the latest search.
 */
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    public class FilterProcedureTypeSupportController : FilterProcedureTypeSupportControllerGenerated
    {
        #region Methods

        protected override ActionResult SearchProceduresInternal(FormCollection frmData)
        {
            IEnumerable<ProcedureProfileCatalogModelValueNode> neededProcedureProfileCatalogModelList;
            // Reset on every search so earlier results don't pile up with the new ones.
            Model.ProcedureProfileCatalogSearchResultList.Value = new NodeBase<ProcedureProfileCatalogModelValueNode>();
            // With no search text, every named entry is listed; otherwise the case-insensitive
            // substring test runs on the translated label, e.g. "open" matches "Open procedure".
            // Entries without a Name are dropped in both branches.
            if (Model.ProcedureSelectionText != null && Model.ProcedureSelectionText.HasValue)
            {
                neededProcedureProfileCatalogModelList = Model.ProcedureProfileCatalogList.Value.Where(itemP => itemP.Value.Name.HasValue && TranslatorManager.GetSentenceValue(ProcedureProfileCodeMapping.GetPpcLabelSentenceCodeByPpcCode(itemP.Value.UniqueName.Value), SentenceTypeDataContract.Label, itemP.Value.Name.Value).ToLower().Contains(Model.ProcedureSelectionText.Value.ToLower()));
            }
            else
            {
                neededProcedureProfileCatalogModelList = Model.ProcedureProfileCatalogList.Value.Where(itemP => itemP.Value.Name.HasValue);
            }

            // Where is lazy, so the translation lookups happen here, while the results are copied.
            Model.ProcedureProfileCatalogSearchResultList.Value.AddRange(neededProcedureProfileCatalogModelList);

            GridRefresh();

            return new EmptyResult();
        }

        private void GridRefresh()
        {
            // The grid element is rebuilt before rendering so it picks up the new result list.
            InitializeProceduresSearchMatchingResultsElement();

            using (var sw = CreateHtmlTextWriter())
            {
                _grdProceduresSearchMatchingResults.Render(sw);
            }
        }

        protected override ActionResult SelectProceduresTypesInternal()
        {
            if (Model.ProcedureSelection.HasValue && Model.ProcedureSelection.Value.ChildNodesCount > 0)
            {
                Model.ProcedureSelectionEntities.Value = new NodeBase<ProcedureProfileCatalogModelValueNode>();

                // Each ticked id adds every catalog entry with that Id; an id with no match adds
                // nothing.
                foreach (var itemId in Model.ProcedureSelection.Value)
                {
                    var neededItems = Model.ProcedureProfileCatalogList.Value.Where(item => item.Value.Id.Value == itemId.Value);
                    Model.ProcedureSelectionEntities.Value.AddRange(neededItems);
                }

                // Closes the dialog only when something is ticked; otherwise a warning is shown
                // and the dialog stays open.
                return CloseModalAndCallOpenerAction("AnnualPurchasingPlanEdit", "AfterProcedureFilter");
            }
            else
            {
                AddMessageToPanel(MessageType.Warning, AnnualPurchasingPlanMessages.SelectType.Value);
            }

            return new EmptyResult();
        }

        protected override string GetProcedureTypeForSearch(object parameter0)
        {
            // The grid passes its row node here; any other type makes the cast throw.
            var item = (ProcedureProfileCatalogModelValueNode)parameter0;

            if (item.Value.UniqueName.HasValue)
            {
                var matchingItems = Model.ProcedureProfileCatalogList.Value.Where(itemPPC => itemPPC.Value.UniqueName.Value == item.Value.UniqueName.Value);

                // The translated label is used only if the row's UniqueName is found in the
                // catalog; otherwise the raw Name is shown.
                if (matchingItems.Count() > 0)
                {
                    return TranslatorManager.GetSentenceValue(ProcedureProfileCodeMapping.GetPpcLabelSentenceCodeByPpcCode(item.Value.UniqueName.Value), SentenceTypeDataContract.Label, item.Value.Name.Value);
                }

                return item.Value.Name.Value;
            }
            else
            {
                return item.Value.Name.Value;
            }
        }

        #endregion Methods
    }
}
