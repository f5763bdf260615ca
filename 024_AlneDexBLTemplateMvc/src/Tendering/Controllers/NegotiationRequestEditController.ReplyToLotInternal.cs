/*
 * Handles the reply-to-lot action on a negotiation request edit screen by toggling the chosen
 * lot's replied flag and keeping the rest of the page model in step. When a lot is switched off,
 * it leaves the selected lot identifiers and the tendering service names the data sheet selection
 * items to clear. Each cleared item is posted to the data sheet service as a selection of type
 * None and then dropped from the local selection tree. The questionnaire's lot filter then follows
 * the flag, its cached model is detached, and the questionnaire and bids grid are rebuilt.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.DataSheet;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class NegotiationRequestEditController : NegotiationRequestEditControllerGenerated
    {
        /// <summary>
        /// Every path returns an empty result; the visible output is the questionnaire markup
        /// written by Render and the bids grid refresh.
        /// </summary>
        protected override ActionResult ReplyToLotInternal()
        {
            // With no lot identifier posted, the model is left unchanged.
            if (!string.IsNullOrEmpty(ReplyToLotLotIdentifier))
            {
                // First throws if no lot in the current negotiation request has this identifier,
                // so the posted identifier must come from that lot list.
                var currentLot = Model.CurrentNegotiationRequest.Value.Lots.Value.ChildNodes.First(o => o.Value.Identifier.Value == ReplyToLotLotIdentifier).Value;
                var emptyResult = new EmptyResult();

                // The flag has three states. A missing or null value counts as not yet replied and
                // becomes true, and only an existing true or false is inverted: null becomes true,
                // true becomes false, false becomes true.
                if (currentLot.LotReplied.HasValue)
                {
                    if (currentLot.LotReplied.Value.HasValue)
                    {
                        currentLot.LotReplied.Value = !currentLot.LotReplied.Value.Value;

                        // After the flip, false means the lot was just un-replied, so its data
                        // sheet selections are undone.
                        if (!currentLot.LotReplied.Value.Value)
                        {
                            Model.LotsSelectedIdentifier.Value.RemoveChildNode(Model.LotsSelectedIdentifier.Value.FirstOrDefault(o => o.Value == ReplyToLotLotIdentifier));

                            using (var tenderingClient = new TenderingServiceClient())
                            {
                                // The data sheet's Id is sent as NegotiationRequestId, so the
                                // clear applies to the sheet loaded in the model and to this lot
                                // only.
                                var response = tenderingClient.ClearDataSheetSelection(new ClearDataSheetSelectionRequestMessage(CurrentUserContext)
                                {
                                    NegotiationRequestId = Model.CurrentDataSheet.Value.Id.Value.Value, 
                                    LotIdentifier = currentLot.Identifier.Value
                                });
                            
                                // A null response, a null list or an empty list leaves the local
                                // selection untouched.
                                if (response != null && response.DataSheetSelectionItemsToDelete != null && response.DataSheetSelectionItemsToDelete.Count > 0)
                                {
                                    foreach (var id in response.DataSheetSelectionItemsToDelete.Items)
                                    {
                                        // SingleOrDefault throws if two local items share the id;
                                        // ids with no local item are skipped.
                                        var itemToDelete = Model.CurrentDataSheet.Value.DataSheetSelection.Value.Items.Value.SingleOrDefault(obj => obj.Value.Id.Value.Value == id);
                                        if (itemToDelete != null)
                                        {
                                            // For each local match the same clear request is sent
                                            // again. Only ids reported in this second reply get a
                                            // replacement item, but the local item is removed
                                            // either way.
                                            var response_inner = tenderingClient.ClearDataSheetSelection(new ClearDataSheetSelectionRequestMessage(CurrentUserContext)
                                            {
                                                    NegotiationRequestId = Model.CurrentDataSheet.Value.Id.Value.Value, 
                                                    LotIdentifier = currentLot.Identifier.Value
                                            });

                                            if (response_inner.DataSheetSelectionItemsToDelete.Items.Contains(id))
                                            {
                                                // The replacement copies the outline, business item,
                                                // line and item type keys from the local item, with
                                                // Type None marking it as deselected.
                                                var result = new DataSheetSelectionItemModel();

                                                result.Type.Value = SelectionTypeDataContract.None;
                                                result.OutlineId.Value = itemToDelete.Value.OutlineId.Value;
                                                result.BusinessItemId.Value = itemToDelete.Value.BusinessItemId.Value;
                                                result.BusinessItemLineId.Value = itemToDelete.Value.BusinessItemLineId.Value;
                                                result.ItemType.Value = itemToDelete.Value.ItemType.Value;

                                                using (var client = new DataSheetServiceClient())
                                                {
                                                    // The sheet is addressed by both its id and its
                                                    // unique identifier, and the item is filed under the
                                                    // acceptance document type.
                                                    var request = new DataSheetSelectionAddItemRequestMessage((CurrentUserContext))
                                                    {
                                                        SheetId = Model.CurrentDataSheet.Value.Id.Value,
                                                        SheetIdentifier = Model.CurrentDataSheet.Value.UniqueIdentifier.Value,
                                                        SheetType = Model.DataSheetType.Value,
                                                        SheetDocumentType = DataSheetDocumentTypeDataContract.AcceptanceDocument,
                                                        DataSheetSelectionId = Model.CurrentDataSheet.Value.DataSheetSelection.Value.Id.Value,
                                                        SelectionItem = result.Transform()
                                                    };

                                                    client.DataSheetSelectionAddItem(request);
                                                }
                                            }

                                            // Removal comes after the service calls because the
                                            // item's values are read while building the
                                            // replacement.
                                            Model.CurrentDataSheet.Value.DataSheetSelection.Value.Items.Value.RemoveChildNode(itemToDelete);                                            
                                        }
                                    }
                                }
                            }                                              
                        }
                        else
                        {
                            // A lot that becomes replied again is appended to the selected
                            // identifiers; nothing is restored on the data sheet.
                            Model.LotsSelectedIdentifier.Value.AddChildNode(currentLot.Identifier);
                        }
                    }
                    else
                    {
                        currentLot.LotReplied.Value = true;
                    }
                }
                else
                {
                    currentLot.LotReplied.Value = true;
                }

                var questionnaireController = GetQuestionnaireController();

                // Every branch above has set the flag, so it is not null here. Replied lots are
                // taken out of the questionnaire filter and un-replied lots are added to it.
                if (currentLot.LotReplied.Value.Value)
                {
                    questionnaireController.RemoveLotFilter(ReplyToLotLotIdentifier);
                }
                else
                {
                    questionnaireController.AddLotFilter(ReplyToLotLotIdentifier);
                }

                // Clearing both the controller's and the page model's questionnaire keys detaches
                // the cached model before InitializeQuestionnaireElement runs.
                if (questionnaireController.Model != null)
                {
                    questionnaireController.Model.Dispose();
                    questionnaireController.ModelKey = null;
                    Model.QuestionnaireModelKey.Value = null;
                    questionnaireController.Model.FlatTreeInitialized.Value = false;
                }

                InitializeQuestionnaireElement();

                // Visibility is pinned to true so the rebuilt questionnaire is rendered in this
                // response.
                _incQuestionnaire.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => true);
                _incQuestionnaire.Render(CreateHtmlTextWriter());

                RefreshBidsGrid();

                return emptyResult;
            }

            return new EmptyResult();
        }
    }
}
