/*
 * Unlocks the current reply's questionnaire through the tendering service and then brings the
 * local reply model in line with the service's answer: it clears the lock flag, takes the new data
 * version number and swaps in every questionnaire document the service reports as updated. The
 * model is then refreshed before the result goes back. The partial also reworks toolbar buttons
 * that post ChangeDocState so that they send two view-model JSON payloads and block the form. It
 * passes a company name chosen in either replying-authority popup to UpdateOriginatorParty. A
 * helper picks out the selected ids that belong to questionnaire documents.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Views;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using TenderingServiceClient = AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureReplyEditController : ProcedureReplyEditControllerGenerated, IMVCViewFlatTreeController
    {
        #region Properties
        #endregion

        /// <summary>
        /// The unlock result is discarded, and the questionnaire and envelopes are refreshed even
        /// when the service call failed or returned nothing.
        /// </summary>
        protected override ActionResult UnlockQuestionnaireInternal(FormCollection frmData)
        {
            UnlockQuestionnaireInternalAux();
            return RefreshQuestionnaireAndEnvelopesInternal();
        }

        /// <summary>
        /// Always returns an EmptyResult; all the visible effect is the change made to base.Model.
        /// </summary>
        private ActionResult UnlockQuestionnaireInternalAux()
        {
            UnlockReplyQuestionnaireResponseMessage response = null;
            // The proxy is disposed when the using block ends, so the response is captured in an
            // outer variable and handled after the connection is closed.
            using (TenderingServiceClient proxy = new TenderingServiceClient())
            {
                UnlockReplyQuestionnaireRequestMessage request = new UnlockReplyQuestionnaireRequestMessage(this.CurrentUserContext);
                request.ReplyId = base.Model.CurrentReply.Value.Id.Value;

                response = proxy.UnlockReplyQuestionnaire(request);
            }
            // On a null or unsuccessful response the local model is left as it was, so the
            // questionnaire still reads as locked.
            if (response != null && response.Success)
            {
                base.Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value = false;
                // The reply data takes the version number the server produced for the unlock, so
                // the local model matches the stored data.
                base.Model.CurrentReply.Value.Data.Value.VersionNumber.Value = response.ReplyDataVersioNumber;

                // Only documents the service reports as changed are merged in; an empty or null
                // list leaves the envelopes untouched.
                if (response.ReplyEnvelopeItemDocsUpdated != null && response.ReplyEnvelopeItemDocsUpdated.Count > 0)
                {
                    foreach (var docContract in response.ReplyEnvelopeItemDocsUpdated.Items)
                    {
                        // For each updated document, the search walks envelopes, then items, then
                        // documents and stops at the first match by id; the documentFound flag
                        // breaks out of all three loops.
                        bool documentFound = false;
                        ReplyEnvelopeItemDocModelValueNode replyEnvelopeDocNode = null;
                        foreach (var replyEnvelopeNode in base.Model.CurrentReply.Value.ReplyEnvelopes.Value)
                        {
                            if (documentFound)
                            {
                                break;
                            }
                            foreach (var replyEnvelopeItemNode in replyEnvelopeNode.Value.Items.Value)
                            {
                                if (documentFound)
                                {
                                    break;
                                }
                                if (replyEnvelopeItemNode.Value.Documents.HasValue)
                                {
                                    foreach (var replyEnvelopeItemDocNode in replyEnvelopeItemNode.Value.Documents.Value)
                                    {
                                        // Only questionnaire or questionnaire PDF documents can
                                        // match, and a flag with no value counts as not set. For
                                        // example, IsQuestionnaire empty with IsQuestionnairePDF
                                        // true is still compared by id.
                                        if (!(replyEnvelopeItemDocNode.Value.IsQuestionnaire.HasValue && replyEnvelopeItemDocNode.Value.IsQuestionnaire.Value == true)
                                            && !(replyEnvelopeItemDocNode.Value.IsQuestionnairePDF.HasValue && replyEnvelopeItemDocNode.Value.IsQuestionnairePDF.Value == true))
                                        {
                                            continue;
                                        }
                                        if (replyEnvelopeItemDocNode.Value.Id.Value == docContract.Id)
                                        {
                                            replyEnvelopeDocNode = replyEnvelopeItemDocNode;
                                            documentFound = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        // An updated document with no matching node in the model is dropped; no
                        // new node is added.
                        if (replyEnvelopeDocNode != null)
                        {
                            // The node's whole value is replaced by the adapter's conversion of
                            // the service contract, so no field of the old local document is kept.
                            replyEnvelopeDocNode.Value = TenderingModelsAdapter.Transform(null, docContract);
                        }
                    }
                }
            }
            return new EmptyResult();
        }

        protected override void OnPageToolBarInitialize(MVCViewFolderWidget toolbar)
        {
            // The base toolbar is built first so that its right-side buttons exist before they are
            // changed here.
            base.OnPageToolBarInitialize(toolbar);

            if (this.CurrentStep != null)
            {
                // Changes are made only when the current step has option child nodes and the
                // toolbar has right-side elements; otherwise the base toolbar is left as built.
                if (this.CurrentStep.Options.HasValue && this.CurrentStep.Options.Value.ChildNodesCount > 0 && toolbar.RightElements.Count > 0)
                {
                    foreach (MVCViewElement element in toolbar.RightElements)
                    {
                        if (element is MVCViewButton btn)
                        {
                            // Only buttons whose click triggers include a ChangeDocState postback
                            // are changed. The arguments and BlockForm are then set on that
                            // ChangeDocState postback trigger, wherever it is in the list.
                            if (btn.OnClick.Find(o => o is MVCViewElementPostBackTrigger trigger && trigger.ActionName == "ChangeDocState") is MVCViewElementPostBackTrigger changeDocStateTrigger)
                            {
                                element.CssClass = "btn btn-sm btn-main";
                                // A new collection is assigned, so any arguments the trigger had
                                // before are replaced by these two: the JSON of the
                                // BusinessItemValues view model and the JSON of the
                                // PriceListLineValues view model.
                                changeDocStateTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                                {
                                    new MVCViewArgument()
                                    {
                                        Name = "viewModelsDataJSONStringBusinessItemValues",
                                        Value = new MVCViewGetViewModelsJSONArgumentValue() { ViewModelName = new StringValueWrapper("BusinessItemValues") }
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "viewModelsDataJSONPricelistLineValues",
                                        Value = new MVCViewGetViewModelsJSONArgumentValue() { ViewModelName = new StringValueWrapper("PriceListLineValues") }
                                    }
                                });

                                // The form is blocked while the ChangeDocState postback is
                                // running.
                                changeDocStateTrigger.BlockForm = true;
                            }
                        }
                    }
                }
            }
        }

        protected override ActionResult OnReplyingAuthorityChangedInternal()
        {
            ContractCompanySelectionModel popupModel = this.GetModelInstance<ContractCompanySelectionModel>(OnReplyingAuthorityChangedPopupModelKey);
            // Only the first entry of the popup's selection is used; an empty or null name returns
            // an EmptyResult and leaves the originator party unchanged.
            string selectedCompanyName = popupModel.ContractCompanySelection.Value[0];
            if (!String.IsNullOrEmpty(selectedCompanyName))
            {
                return UpdateOriginatorParty(selectedCompanyName);
            }
            return new EmptyResult();
        }

        protected override ActionResult OnReplyingAuthorityChangedForNonExternalInternal()
        {
            SelectCompanyForProcedureReplyModel popupModel = this.GetModelInstance<SelectCompanyForProcedureReplyModel>(OnReplyingAuthorityChangedForNonExternalPopupModelKey);
            // Same flow as the external case, but the name comes from the single SelectedItem of
            // the non-external popup.
            string selectedCompanyName = popupModel.SelectedItem.Value;
            if (!String.IsNullOrEmpty(selectedCompanyName))
            {
                return UpdateOriginatorParty(selectedCompanyName);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Returns the selected id nodes that equal the id of a questionnaire or questionnaire PDF
        /// document in the given envelope items. For example, with selected ids 5 and 9 and
        /// questionnaire documents 9 and 12, only the node holding 9 is returned. If two documents
        /// share an id, the same node is added twice.
        /// </summary>
        private List<Int64ValueNode> GetSelectedIdsToRemove(NodeBase<ReplyEnvelopeItemModelValueNode> envelopeItems, NodeBase<Int64ValueNode> selectedIds)
        {
            List<Int64ValueNode> selectedIdsToKeep = new List<Int64ValueNode>();

            foreach (var envelopeItem in envelopeItems)
            {
                if (envelopeItem.Value.Documents.HasValue)
                {
                    foreach (var docNode in envelopeItem.Value.Documents.Value)
                    {
                        // Documents flagged as neither questionnaire nor questionnaire PDF are
                        // ignored, so ids selected for other documents never appear in the result.
                        if (!(docNode.Value.IsQuestionnaire.Value == true) && !(docNode.Value.IsQuestionnairePDF.Value == true))
                        {
                            continue;
                        }

                        // FirstOrDefault means that when the same id is selected more than once,
                        // only its first node can be returned.
                        Int64ValueNode foundItem = selectedIds.ChildNodes.FirstOrDefault(item => docNode.Value.Id.Value.Value == item.Value.Value);
                        if (foundItem != null)
                        {
                            // A node is kept only if its value is present and equal to the
                            // document id.
                            if (foundItem.Value != null && foundItem.Value == docNode.Value.Id.Value)
                            {
                                selectedIdsToKeep.Add(foundItem);
                            }
                        }
                    }
                }
            }

            return selectedIdsToKeep;
        }
    }
}
