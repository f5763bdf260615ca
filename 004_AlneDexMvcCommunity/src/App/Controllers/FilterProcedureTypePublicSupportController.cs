/*
 * Filters a catalog of procedure profile entries by search text, shows the matches in a grid and
 * returns the chosen entries to the page that opened the modal. Searching refills the result list
 * on each call and writes the grid's HTML to the response. Selecting maps the chosen ids to
 * catalog entries, then closes the modal and calls the opener's action.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.App.Controllers.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.Mvc.Community.App.Controllers
{
    public class FilterProcedureTypePublicSupportController : FilterProcedureTypePublicSupportControllerGenerated
    {
        /// <summary>
        /// Entries without a Label are dropped in both branches. Matching is a case-insensitive
        /// substring test on the translated text, so the text "open" matches a label shown as "Open
        /// Tender".
        /// </summary>
        protected override ActionResult SearchProceduresInternal(FormCollection frmData)
        {
            Model.ProcedureProfileCatalogSearchResultList.Value = new NodeBase<PPCatalogModelValueNode>();

            var ProcedureListValue = Model.ProcedureSelectionText != null && Model.ProcedureSelectionText.HasValue
                    ? Model.ProcedureProfileCatalogList.Value.Where(itemP => itemP.Value.Label.HasValue && GetProcedureTypeForSearch(itemP).ToLower().Contains(Model.ProcedureSelectionText.Value.ToLower()))
                    : Model.ProcedureProfileCatalogList.Value.Where(itemP => itemP.Value.Label.HasValue);

            // The result list was emptied above, so earlier searches never pile up.
            Model.ProcedureProfileCatalogSearchResultList.Value.AddRange(ProcedureListValue);

            // The grid writes its HTML straight to the response, which is why the action returns
            // an EmptyResult instead of a view.
            GridRefresh();
            return new EmptyResult();
        }

        private void GridRefresh()
        {
            // Re-initializing first binds the grid to the result list that was just filled.
            InitializeProceduresSearchMatchingResultsElement();
            using (var tw = CreateHtmlTextWriter())
            {
                _grdProceduresSearchMatchingResults.Render(tw);
            }
        }

        protected override ActionResult SelectProceduresTypesInternal()
        {
            // With no selected ids, a warning goes to the panel and the modal stays open.
            if (Model.ProcedureSelection.HasValue && Model.ProcedureSelection.Value.ChildNodesCount > 0)
            {
                //Need to retrieve again
                Model.ProcedureSelectionEntities.Value = new NodeBase<PPCatalogModelValueNode>();
                foreach (Int64ValueNode itemId in Model.ProcedureSelection.Value)
                {
                    // Each id is looked up in the full catalog. An id with several matches adds
                    // all of them, and an id with none adds nothing.
                    var ppcModelList = Model.ProcedureProfileCatalogList.Value.Where(item => item.Value.Id.Value == itemId.Value);
                    Model.ProcedureSelectionEntities.Value.AddRange(ppcModelList);
                }

                return CloseModalAndCallOpenerAction("AnnualPurchasingPlanEditPublic", "AfterProcedureFilter");
            }
            else
            {
                AddMessageToPanel(MessageType.Warning, TranslatorManager.GetSentenceValue("BusinessLine.App.AnnualPurchasingPlanMessages.SelectType", SentenceTypeDataContract.MessageTranslator, "Please select at least one type."));
                return new EmptyResult();
            }
        }

        protected override string GetProcedureTypeForSearch(object parameter0)
        {
            // The cast throws if the argument is not a PPCatalogModelValueNode.
            var itemProcedureType = (PPCatalogModelValueNode)parameter0;
            if (itemProcedureType.Value.Name.HasValue)
            {
                // Name is mapped to a sentence code, and the Label serves as the default text for
                // the translation.
                return TranslatorManager.GetSentenceValue(ProcedureProfileCodeMapping.GetPpcLabelSentenceCodeByPpcCode(itemProcedureType.Value.Name.Value), SentenceTypeDataContract.ProfileVisualElementsLabelNameMapping, itemProcedureType.Value.Label.Value);
            }
            else
            {
                return itemProcedureType.Value.Label.Value;
            }
        }
    }
}
