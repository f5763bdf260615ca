/*
 * Implements a modal filter dialog for finding and choosing procedure types. A search rebuilds a
 * result list from the catalog list and re-renders the results grid. Matching uses each type's
 * translated label, and the grid shows the same label. Confirming copies the catalog entries for
 * the selected ids into a selection list, then closes the modal and calls the AfterProcedureFilter
 * action of AnnualPurchasingPlanEditSupplier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    /// <summary>
    /// <para>Class        : FilterProcedureTypeSupplierSupportController </para>
    /// <para>Description  : ProcedureTypeSupplierSupportController for Filter element in AnnualPurchasingPlanEditSupplier process </para>
    /// </summary>
    public class FilterProcedureTypeSupplierSupportController : Generated.FilterProcedureTypeSupplierSupportControllerGenerated
    {
        protected override ActionResult SearchProceduresInternal(FormCollection frmData)
        {
            // The result list is replaced on every search, so earlier results never accumulate.
            Model.ProcedureProfileCatalogSearchResultList.Value = new NodeBase<ProcedureProfileCatalogModelValueNode>();

            //SEARCH IF SELECTION TEXT HAS VALUES
            if (Model.ProcedureSelectionText != null && Model.ProcedureSelectionText.HasValue)
            {
                //SEARCH ITEMS LIKE BY NAME OR BY LABEL SENTENCE TRANSLATED TO CURRENT PLATFORM LANGUAGE
                var itemsLike = Model.ProcedureProfileCatalogList.Value.Where(itemP => itemP.Value.Name.HasValue &&
                    Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue(Fenlalio.CommonLibrary.Common.ProcedureProfileCodeMapping.GetPpcLabelSentenceCodeByPpcCode(itemP.Value.UniqueName.Value), SentenceTypeDataContract.Label, itemP.Value.Name.Value).ToLower().Contains(Model.ProcedureSelectionText.Value.ToLower()));
                // Items without a name are skipped. The rest are kept when their translated label
                // contains the search text, ignoring case: text "ope" matches a label "Open
                // tender".
                Model.ProcedureProfileCatalogSearchResultList.Value.AddRange(itemsLike);
                
            }
            else
            {
                //SET ALL ITEMS
                Model.ProcedureProfileCatalogSearchResultList.Value.AddRange(Model.ProcedureProfileCatalogList.Value.Where(itemP => itemP.Value.Name.HasValue));
            }

            // The grid is re-rendered only after the list is rebuilt, so it reflects the new
            // results.
            GridRefresh();

            // Nothing is returned here because the grid output goes through the writer from
            // CreateHtmlTextWriter.
            return new EmptyResult();
        }

        /// <summary>
        /// The grid element is initialized before it is rendered, so the markup is written from the
        /// current results.
        /// </summary>
        private void GridRefresh()
        {
            //RESIZE AND PAGINATION IN THE CLIENT-SIDE
            InitializeProceduresSearchMatchingResultsElement();

            //REFRESH GRID ON CLIENT SIDE
            using (var writer = CreateHtmlTextWriter())
            {
                _grdProceduresSearchMatchingResults.Render(writer);
            }
        }

        protected override ActionResult SelectProceduresTypesInternal()
        {
            // At least one selected id is required; otherwise a warning is added to the panel and
            // the modal stays open.
            if (Model.ProcedureSelection.HasValue && Model.ProcedureSelection.Value.ChildNodesCount > 0)
            {
                Model.ProcedureSelectionEntities.Value = new NodeBase<ProcedureProfileCatalogModelValueNode>();

                foreach (var itemId in Model.ProcedureSelection.Value)
                {
                    // An id with no matching catalog entry adds nothing, and every catalog entry
                    // sharing an id is added.
                    var items = Model.ProcedureProfileCatalogList.Value.Where(item => item.Value.Id.Value == itemId.Value);
                    Model.ProcedureSelectionEntities.Value.AddRange(items);
                }

                return CloseModalAndCallOpenerAction("AnnualPurchasingPlanEditSupplier", "AfterProcedureFilter");
            }
            else
            {
                AddMessageToPanel(MessageType.Warning, BusinessLineSentences.AnnualPurchasingPlanMessages.SelectType.Value);
                return new EmptyResult();
            }
        }

        protected override string GetProcedureTypeForSearch(object parameter0)
        {
            // Any argument that is not a ProcedureProfileCatalogModelValueNode makes this cast
            // throw InvalidCastException.
            ProcedureProfileCatalogModelValueNode procedureType = (ProcedureProfileCatalogModelValueNode)parameter0;
            
            if (procedureType.Value.UniqueName.HasValue)
            {
                return Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue(Fenlalio.CommonLibrary.Common.ProcedureProfileCodeMapping.GetPpcLabelSentenceCodeByPpcCode(procedureType.Value.UniqueName.Value), SentenceTypeDataContract.Label, procedureType.Value.Name.Value);
            }
            
            // Without a unique name no label sentence code can be looked up, so the raw name is
            // shown.
            return procedureType.Value.Name.Value;
        }
    }
}
