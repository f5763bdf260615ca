/*
 * Validates a request to move a procedure reply to the document state named by PostBackArguments,
 * then saves the reply in that state and redirects back to its Update action. The checks run in
 * order: team task assignment, guarantee data on each envelope's bill-of-quantities item,
 * questionnaire locking, and, when entering Received, at least one replied lot. Any failed check
 * returns an empty result with no redirect, usually after LogIncompleteOffer and an error panel
 * message. The alreadySaved field and the LockQuestionnaire JSON properties are state shared with
 * the locking and saving helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Archive.Client.Exceptions;
using System.Web.UI;
using ReplyEnvelopeModelValueNode = AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureReplyEditController : ProcedureReplyEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Returns EmptyResult on every path; the redirect, when there is one, is written as HTML
        /// by the writer at the end rather than returned as an ActionResult.
        /// </summary>
        protected override ActionResult ChangeDocStateInternal(FormCollection frmData)
        {
            // The team check runs only when a team is attached; an unset OpportunityTeam skips it.
            if (Model.OpportunityTeam.HasValue && AlneDex.Mvc.Marketplace.Helpers.TeamHelper.ProcedureTeamHasMissAssignTasks(Model.OpportunityTeam))
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, TenderingMessages.ProcedureTeamHasMissAssignTasks.Value);

                return new EmptyResult();
            }

            if (Model.CurrentReply.Value.ReplyEnvelopes != null)
            {
                foreach (ReplyEnvelopeModelValueNode item in Model.CurrentReply.Value.ReplyEnvelopes.Value)
                {
                    // Envelopes with no items, or with an unset item list, are skipped.
                    if (item.Value.Items.HasValue && item.Value.Items.Value.Count() > 0)
                    {
                        // Only the first bill-of-quantities item of an envelope is checked; any
                        // further ones are ignored.
                        ReplyEnvelopeItemModelValueNode bomItemVersion = item.Value.Items.Value.FirstOrDefault(o => o.Value.Type.Value == ProcedureRequestEnvelopeContentTypeDataContract.Bom);

                        if (bomItemVersion != null)
                        {
                            // FirstOrDefault() yields null when the bill-of-quantities item has no documents.
                            // The null check below covers both a missing and a null first entry.
                            ReplyEnvelopeItemDocModelValueNode doc = bomItemVersion.Value.Documents.Value.FirstOrDefault();

                            if (doc != null && doc.Value.OriginalDocumentId.HasValue)
                            {
                                // When the hide flag is explicitly false, all three guarantee
                                // fields (valid-until date, number and value) are required, and
                                // missing any one of them blocks the change.
                                if (doc.Value.HideWarrantyNumberAndWarrantyValidUntil.HasValue && doc.Value.HideWarrantyNumberAndWarrantyValidUntil.Value == false &&
                                    (!doc.Value.WarrantyValidUntil.HasValue || !doc.Value.WarrantyNumber.HasValue || !doc.Value.WarrantyValue.HasValue))
                                {
                                    LogIncompleteOffer();

                                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, TenderingMessages.ReplyCannotGoForwardWithoutWarrantiesInfo.Value);
                                    return new EmptyResult();
                                }

                                // An unset or null hide flag needs no further checks, so the loop
                                // moves on to the next envelope.
                                if (!doc.Value.HideWarrantyNumberAndWarrantyValidUntil.HasValue)
                                    continue;

                                if (!doc.Value.HideWarrantyNumberAndWarrantyValidUntil.Value.HasValue)
                                    continue;

                                // When the flag is true, only the guarantee value is required. For
                                // example, a flag of true with WarrantyValue unset reaches the
                                // error below.
                                if (!doc.Value.HideWarrantyNumberAndWarrantyValidUntil.Value.Value || doc.Value.WarrantyValue.HasValue)
                                    continue;

                                LogIncompleteOffer();

                                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, TenderingMessages.ReplyCannotGoForwardWithoutWarrantiesValueInfo.Value);
                                return new EmptyResult();
                            }

                            // Reached when the item has no document or its first document has no
                            // OriginalDocumentId.
                            LogIncompleteOffer();

                            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, TenderingMessages.ReplyCannotGoForwardWithoutWarrantiesDoc.Value);
                            return new EmptyResult();
                        }
                    }
                }
            }

            alreadySaved = false;

            try
            {
                if (!Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.HasValue || (!Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value.HasValue || !Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value.Value))
                {
                    // Hands the posted business-item and price-list JSON to the locking step so
                    // that it works on the same data that is later saved.
                    LockQuestionnaireViewModelsDataJSONStringBusinessItemValues = base.ChangeDocStateViewModelsDataJSONStringBusinessItemValues;
                    LockQuestionnaireViewModelsDataJSONPricelistLineValues = base.ChangeDocStateViewModelsDataJSONPricelistLineValues;

                    // A lock failure stops the change without a panel message from this method.
                    if (!LockQuestionnaireInternalAux())
                    {
                        LogIncompleteOffer();
                        return new EmptyResult();
                    }
                }

                // First throws if no option of the current step has a NextDocStateName equal to
                // PostBackArguments.
                StepMetaDataOptionModel selectedSOMetaData = this.CurrentStep.Options.Value.First(o => o.Value.NextDocStateName.Value == PostBackArguments).Value;

                if (selectedSOMetaData.NextDocBaseState.HasValue && !string.IsNullOrEmpty(selectedSOMetaData.NextDocBaseState.Value))
                {
                    ReplyStateDataContract currentBaseState = Model.CurrentReply.Value.BaseState.Value.Value;
                    // Enum.Parse throws if the configured name is not a ReplyStateDataContract
                    // member.
                    ReplyStateDataContract nextBaseState = (ReplyStateDataContract)Enum.Parse(typeof(ReplyStateDataContract), selectedSOMetaData.NextDocBaseState.Value);

                    // These checks apply only when the reply newly enters Received. A reply
                    // already in Received skips them.
                    if (currentBaseState != nextBaseState && nextBaseState == ReplyStateDataContract.Received)
                    {
                        if (Model.CurrentLots.HasValue && Model.CurrentLots.Value.ChildNodesCount > 0)
                        {
                            // With lots present, at least one must be flagged as replied. With no
                            // lots, the check is skipped.
                            if (!Model.CurrentLots.Value.ChildNodes.Any(item => item.Value.LotReplied.Value.Value))
                            {
                                LogIncompleteOffer();

                                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, TenderingMessages.ReplyCannotGoForwardWithoutAtLeastOneLotReplied.Value);

                                return new EmptyResult();
                            }
                        }

                        // The questionnaire must be locked by now, either earlier or by the lock
                        // step above, before the reply can be received.
                        if (!Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.HasValue || (!Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value.HasValue || !Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value.Value))
                        {
                            LogIncompleteOffer();
                            return new EmptyResult();
                        }
                    }
                }

                // Equivalent to alreadySaved || SaveViewModel(...). If the save returns false, the
                // state is left unchanged, but the redirect below is still written.
                if (alreadySaved || (!alreadySaved && SaveViewModel(ChangeDocStateViewModelsDataJSONStringBusinessItemValues, ChangeDocStateViewModelsDataJSONPricelistLineValues)))
                {
                    // The new state is set before OnDocumentChangedState and the final Save, so
                    // both see the target state.
                    Model.CurrentReply.Value.State.Value = PostBackArguments;

                    OnDocumentChangedState(PostBackArguments);

                    Save(true, new MVCViewMessage() { Text = this.GetChangedProcedureReplyStateSuccessfullMessage(), MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Information });

                    // The ordinal comparison matches only the exact text "Approved", and the PDF
                    // is generated only for replies with a non-empty ride identifier.
                    if (!string.IsNullOrEmpty((string)Model.CurrentReply.Value.RideUniqueIdentifier) && string.Equals(Model.CurrentReply.Value.State.Value, "Approved"))
                    {
                        GenerateRideQuestionairePdf();
                    }
                }
            }
            catch (AlneDex.Archive.Client.Exceptions.ArchiveClientException ex)
            {
                LogHelper.Instance.Error(ex);
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value);
            }
            // Runs after a successful change, a failed save, or a caught archive error, and
            // reloads the same reply by its unique identifier.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                Dictionary<string, object> redirectActionRouteValues = new Dictionary<string, object>();

                redirectActionRouteValues.Add("DocUniqueIdentifier", Model.CurrentReply.Value.UniqueIdentifier.Value);

                WriteRedirectToAction(writer, base.AreaName, base.ControllerName, "Update", redirectActionRouteValues);
            }
            return new EmptyResult();
        }
    }
}
