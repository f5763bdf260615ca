/*
 * Handles actions on the negotiation reply edit page: copying an edited envelope document back
 * into the reply, saving the reply through the tendering service, validating its questionnaire and
 * loading notes questions into envelopes. SaveInternal drives the save path. It takes posted
 * view-model values, records the executed action, calls Save to send the reply and current step
 * and merge the returned reply into Model, shows an info message, then validates the
 * questionnaire. Each method reads or replaces the shared Model.CurrentNegotiationReply, so Save
 * sends whatever UpdateEnvelopeDoc and RefreshReplyNotesQuestions have already written there.
 */
using System;
using System.Linq;
using AlneDex.Archive.Azure.Storage;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.BI.MvcLib;
using Fenlalio.BI.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Messages;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class NegotiationReplyEditController : NegotiationReplyEditControllerGenerated
    {
        #region Properties

        #endregion

        #region Actions Handlers

        /// <summary>
        /// Looks up the document with envelopeDocId in the envelope model stored under
        /// replyEnvelopeModelKey, then writes its value into every document with the same id under
        /// the same item id across the reply's envelopes. envelopeDocId must have a value.
        /// </summary>
        public ActionResult UpdateEnvelopeDoc(long? envelopeDocId, String replyEnvelopeModelKey)
        {
            AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel currentEnvelopeModel = GetModelInstance<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>(replyEnvelopeModelKey);

            // Single throws unless exactly one item of the current envelope holds a document with
            // this id, so a missing or shared document id fails here.
            var replyItem = currentEnvelopeModel.CurrentEnvelope.Value.Items.Value
                .Single(itm => (itm.Value.Documents.HasValue && itm.Value.Documents.Value.Count(obj => obj.Value.Id.Value == envelopeDocId.Value) > 0));

            var replyDoc = replyItem.Value.Documents.Value
                .Single(obj => obj.Value.Id.Value == envelopeDocId.Value);

            foreach (var envelope in Model.CurrentNegotiationReply.Value.ReplyEnvelopes.Value)
            {
                if (envelope.Value.Items.HasValue)
                {
                    // Items are matched by item id rather than by envelope, so an item repeated in
                    // several envelopes gets its document updated in each.
                    var item = envelope.Value.Items.Value.FirstOrDefault(itm => itm.Value.Id.Value.Value == replyItem.Value.Id.Value.Value);
                    if (item != null)
                    {
                        var doc = item.Value.Documents.Value.FirstOrDefault(obj => obj.Value.Id.Value == envelopeDocId.Value);
                        if (doc != null)
                        {
                            doc.Value = replyDoc.Value;
                        }
                    }
                }
            }

            // Nothing is rendered; the result of this action is the updated state in Model.
            return new EmptyResult();
        }

        /// <summary>
        /// Asks the tendering service for the reply's notes questions and transforms each one into
        /// the Question node of every envelope containing an item whose product id equals the
        /// question's TargetItemId.
        /// </summary>
        private void RefreshReplyNotesQuestions()
        {
            AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode envelope = null;
            AlneDex.Services.Marketplace.Contracts.Tendering.LoadReplyNotesQuestionsResponseMessage reply = null;
            // The client is disposed once the call returns; the response is processed after the
            // using block.
            using (var service = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                var request = new AlneDex.Services.Marketplace.Contracts.Tendering.LoadReplyNotesQuestionsRequestMessage(CurrentUserContext);
                request.Id = Model.CurrentNegotiationReply.Value.Id.Value.Value;

                reply = service.LoadReplyNotesQuestions(request);
            }

            // If the response or its item list is null, the envelopes are left unchanged.
            if (reply != null && reply.ReplyNotesQuestions != null && reply.ReplyNotesQuestions.Items != null)
            {
                foreach (var replyNotesQuestion in reply.ReplyNotesQuestions.Items)
                {
                    // Every envelope holding an item with the question's target product id
                    // receives the question; if none do, the question is skipped. Items.Value is read
                    // without a HasValue check here.
                    foreach (var matchingEnvelope in Model.CurrentNegotiationReply.Value.ReplyEnvelopes.Value
                        .Where(obj => (obj.Value.Items.Value.FirstOrDefault(itm => itm.Value.Value != null && itm.Value.Value.Value.ProductId != null && itm.Value.Value.Value.ProductId.Value == replyNotesQuestion.TargetItemId) != null)))
                    {
                        envelope = matchingEnvelope;
                        TenderingSupportModelsAdapter.Transform(envelope.Value.ReplyNotes.Value.Question.Value, replyNotesQuestion);
                    }
                }
            }
        }

        /// <summary>
        /// Order matters: posted values are pulled into Model before Save sends it, and the
        /// questionnaire is validated only after the save, against the stored reply.
        /// </summary>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            AvoidValidationSummary = false;
            SaveValuesFromViewModel(SaveViewModelsDataJSONStringBusinessItemValues, SaveViewModelsDataJSONPricelistLineValues);
            OnDocumentExecutedAction(AlneDex.ProcurementProcedureDocuments.MetaModel.ActionTypeName.TenderingReplyExecuteQuestions);
            Save();
            AddMessageToPanel(MessageType.Info, BuildEntitiesSuccessMessages("Marketplace.Tendering.NegotiationReply", "Negotiation reply", AlneDex.BLTemplate.Services.Contracts.ActionType.ActionTypeDataContract.Save));
            // The boolean result is ignored; a failed check adds validation errors next to the
            // success message but does not undo the save.
            ValidateQuestionnaire();
            return new EmptyResult();
        }

        /// <summary>
        /// Calls the service to validate the stored reply's questionnaire. It returns false only
        /// when a response arrives with IsValid false, adding one validation error per message. A
        /// null response counts as valid.
        /// </summary>
        private bool ValidateQuestionnaire()
        {
            ValidateNegotiationReplyQuestionnaireResponseMessage response = null;
            using (var client = new TenderingServiceClient())
            {
                var request = new AlneDex.BLTemplate.Services.Contracts.Tendering.ValidateNegotiationReplyQuestionnaireRequestMessage(CurrentUserContext);
                request.ReplyId = Model.CurrentNegotiationReply.Value.Id.Value.Value;
                response = client.ValidateNegotiationReplyQuestionnaire(request);
                if (response != null && !response.IsValid)
                {
                    if (response.ErrorMessages != null && response.ErrorMessages.Count > 0)
                    {
                        foreach (var message in response.ErrorMessages.Items)
                        {
                            var tw = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                            {
                                ScreenCode = "BusinessLine.Tendering.NegotiationReplyEdit.stpQuestionnaireStep",
                                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.StepName,
                                DefaultValue =
                                       new StringValueWrapper("Questionnaire")
                            };

                            // With the default translation, a message "Answer missing" becomes
                            // "Questionnaire - Answer missing".
                            var errorMessage = tw.Value + " - " + message;
                            AddValidationErrorMessage(errorMessage);
                        }
                    }

                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Sends the current step and the reply to the service, then merges the saved reply
        /// returned in the response into the existing model value so later actions work on the
        /// stored state.
        /// </summary>
        private void Save()
        {
            using (var client = new TenderingServiceClient())
            {
                var request = new SaveNegotiationReplyRequestMessage(CurrentUserContext);
                request.CurrentStep = ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value);
                request.NegotiationReply = TenderingModelsAdapter.Transform(Model.CurrentNegotiationReply.Value);
                var response = client.SaveNegotiationReply(request);
                Model.CurrentNegotiationReply.Value = TenderingModelsAdapter.Transform(Model.CurrentNegotiationReply.Value, response.SavedNegotiationReply);

                // When the service asks for a redirect, the returned value is converted and passed
                // to HandleDorviFen before the page elements are refreshed.
                if (response.NeedsRedirectToDorviFen)
                {
                    HandleDorviFen(AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(null, response.DorviFen), false, null);
                }

                // Runs inside the using block, after the merged reply and any redirect handling
                // are in place.
                RefresPageElements();
            }
        }

        #endregion
    }
}
