/*
 * Handles two buyer-catalog edit actions: removing the selected lots and removing the selected
 * contracting authorities. Lot removal is refused with a warning while qualified contracting
 * authorities or catalog supplier data have child nodes. Otherwise it calls the tendering service
 * and replaces the catalog, supplier data and authorities from the response, plus the request
 * division and questions when the response carries them. It then copies the new questions and lots
 * into the evaluation and questionnaire models stored under their keys, and rebuilds and renders
 * the affected grids and tables. Authority removal calls the service and, only when it reports
 * success, drops the matching nodes and refreshes the buyers list.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Session;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerCatalogEditController : BuyerCatalogEditControllerGenerated
    {
        ///<inheritdoc />
        protected override ActionResult RemoveAllSelectedLotsInternal()
        {
            // Lots are locked as soon as either tree has a child: one qualified authority node, or
            // one supplier data node, is enough to block the removal and return an empty result.
            if ((Model.CurrentQualifiedCntAuth != null && Model.CurrentQualifiedCntAuth.HasValue && Model.CurrentQualifiedCntAuth.Value.ChildNodesCount > 0)
                || (Model.CurrentCatalog.Value.CatalogSupplierData != null && Model.CurrentCatalog.Value.CatalogSupplierData.HasValue && Model.CurrentCatalog.Value.CatalogSupplierData.Value.ChildNodesCount > 0))
            {
                AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.ChangeLotsValidation.Value);
                return new EmptyResult();
            }
            // The flag becomes true as soon as a selection exists, before the service call, so the
            // refresh block below runs whenever the call returns without throwing.
            bool lotsRemoved = false;
            CustomListDataContract<string> removedOutlinesIdentifiers = null;
            if (Model.LotsSelected.HasValue)
            {
                lotsRemoved = true;
                CustomListDataContract<string> lotsIdentifiersToDelete = GetSelectedLotIdentifiers();
                using (TenderingServiceClient proxy = new TenderingServiceClient())
                {
                    RemoveLotsFromBuyerCatalogRequestMessage request = new RemoveLotsFromBuyerCatalogRequestMessage(CurrentUserContext)
                    {
                        BuyerCatalogId = Model.CurrentCatalog.Value.Id.Value.Value,
                        RequestDivisionUniqueIdentifier = Model.CurrentRequestDivision.Value.Identifier.Value,
                        LotsToRemove = lotsIdentifiersToDelete
                    };
                    RemoveLotsFromBuyerCatalogResponseMessage response = proxy.RemoveLotsFromBuyerCatalog(request);
                    // The catalog is transformed with no existing model passed in. The supplier
                    // data and authorities below are transformed against their current values
                    // instead.
                    Model.CurrentCatalog.Value = TenderingModelsAdapter.Transform((BuyerCatalogModel)null, response.BuyerCatalogUpdated);
                    // This runs after the catalog was replaced, so it merges into the supplier
                    // data of the new catalog object.
                    Model.CurrentCatalog.Value.CatalogSupplierData.Value =
                        TenderingModelsAdapter.Transform(
                            Model.CurrentCatalog.Value.CatalogSupplierData.Value, response.UpdatedCatalogSupplierData);
                    Model.CurrentQualifiedCntAuth.Value = TenderingModelsAdapter.Transform(Model.CurrentQualifiedCntAuth.Value, response.UpdatedQualifiedAuthorities);
                    removedOutlinesIdentifiers = response.RemovedOutlinesIdentifiers;
                    // The request division and questions list are replaced only when the service
                    // returns them; otherwise the current values stay.
                    if (response.UpdatedRequestDivision != null)
                        Model.CurrentRequestDivision.Value = TenderingSupportModelsAdapter.Transform(Model.CurrentRequestDivision.Value, response.UpdatedRequestDivision);
                    if (response.UpdatedQuestionsList != null)
                        Model.QuestionsList.Value = TenderingSupportModelsAdapter.Transform((NodeBase<QuestionHelperModelValueNode>)null, response.UpdatedQuestionsList);
                }
                // The selection is still populated here and at the loop below; it is cleared only
                // after both have used it.
                RemoveFrontEndLots(Model.LotsSelected.Value);
                // Companion models are looked up by key and may be absent, in which case their
                // update is skipped.
                var evaluationModel = GetModelInstance<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditModel>(Model.EvaluationModelKey);
                if (evaluationModel != null)
                {
                    evaluationModel.QuestionsList.Value = Model.QuestionsList.Value;
                    evaluationModel.Lots.Value = Model.CurrentCatalog.Value.Lots.Value;
                    // Award by lot is switched off in the evaluation after any lot removal.
                    evaluationModel.CurrentEval.Value.AwardWillBeMadeByLot.Value = false;
                }
                var dataSheetModel =
                    GetModelInstance<AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel>(
                        Model.QuestionnaireModelKey);
                if (dataSheetModel != null)
                {
                    dataSheetModel.QuestionsList.Value = Model.QuestionsList.Value;
                }
            }
            else
            {
                AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.BuyerCatalogEditRemoveSelectedLots.Value);
            }

            if (lotsRemoved)
            {
                // Each selected node's value is removed from the full lot list, keeping it
                // consistent with the selection just deleted.
                foreach (var node in Model.LotsSelected.Value)
                {
                    Model.AllLots.Remove(node.Value);
                }
                // The selection is reset to an empty node so a later request starts with nothing
                // selected.
                Model.LotsSelected.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                // The elements are rebuilt from the updated model before rendering, because the
                // render calls below write these rebuilt elements.
                InitializeCatalogLotsGridElement();
                InitializeQualifiedSuppliersMainTableElement();
                InitializePriceListContainerTableElement();
                InitializeQualifiedCntAuthsMainTableElement();
                InitializeStepManagerElement();
                // GetQuestionnaireController is called before _incQuestionnaire is used on the
                // next lines.
                GetQuestionnaireController();
                // The identifiers are only set when the service call ran and returned them; null
                // means no questionnaire rows are removed.
                if (removedOutlinesIdentifiers != null)
                {
                    _incQuestionnaire.IncludedController.RemoveRows(removedOutlinesIdentifiers);
                }
                // All updated tables and the evaluation include are written into one HTML writer,
                // in this order.
                using (var writer = CreateHtmlTextWriter())
                {
                    _grdCatalogLotsGrid.Render(writer);
                    _tblQualifiedSuppliersMainTable.Render(writer);
                    _tblPriceListContainerTable.Render(writer);
                    _tblQualifiedCntAuthsMainTable.Render(writer);
                    _incEvaluation.Render(writer);
                }

                ReloadAndRefreshEvaluation();
            }
            return new EmptyResult();
        }

        ///<inheritdoc />
        protected override ActionResult RemoveSelectedCntAuthoritiesInternal()
        {
            // With no authority selected, nothing is called and no message is shown; only an empty
            // result is returned.
            if (Model.SelectedContractAuths.HasValue)
            {
                bool result = false;
                using (var proxy = new TenderingServiceClient())
                {
                    // The request carries the Int64 value of every selected child node as the list
                    // of authority IDs.
                    RemoveContractingAuthoritiesFromBuyerCatalogRequestMessage request =
                        new RemoveContractingAuthoritiesFromBuyerCatalogRequestMessage(CurrentUserContext)
                        {
                            BuyerCatalogId = Model.CurrentCatalog.Value.Id.Value.Value,
                            ContractingAuthoritiesIdList =
                                new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>
                                (new Fenlalio.CommonLibrary.Collections.CustomList<long>(Model.SelectedContractAuths.Value.ChildNodes.Select(o => o.Value.Value)))
                        };
                    RemoveContractingAuthoritiesFromBuyerCatalogResponseMessage response = proxy.RemoveContractingAuthoritiesFromBuyerCatalog(request);
                    result = response.Success;
                }
                if (result)
                {
                    foreach (var lot in Model.SelectedContractAuths.Value)
                    {
                        // Authorities are matched by Id; a selected ID with no matching node is
                        // skipped.
                        var selectedQualAuth = Model.CurrentQualifiedCntAuth.Value.FirstOrDefault(obj => obj.Value.Id.Value.Value == lot.Value);
                        if (selectedQualAuth != null)
                        {
                            Model.CurrentQualifiedCntAuth.Value.RemoveChildNode(selectedQualAuth);
                            // RemovedIds is emptied after every removal, so it ends up empty
                            // whenever at least one match was found.
                            Model.CurrentQualifiedCntAuth.RemovedIds.Clear();
                        }
                    }
                    RefreshBuyersList();
                    // The selection is cleared only on success; after a failed call it stays as it
                    // was.
                    Model.SelectedContractAuths.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                }
            }
            return new EmptyResult();
        }
    }
}
