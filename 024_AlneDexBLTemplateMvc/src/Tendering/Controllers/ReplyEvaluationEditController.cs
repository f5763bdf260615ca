/*
 * Backs a modal for editing one reply evaluation. On save it validates the score locally, then
 * sends the evaluation to the tendering service. Recalculate and evaluation-item changes call the
 * service and write HTML fragments straight to the response. Data moves from the model's
 * ReplyEvaluation through TenderingSupportModelsAdapter.Transform into service contracts, and the
 * two-argument Transform merges each service reply back into the current model value. Every action
 * opens its own TenderingServiceClient inside a using block, so the client is disposed when the
 * call ends. The fragment actions return EmptyResult because their markup is already written by
 * the time they return.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Linq;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Markt = AlneDex.Mvc.Marketplace.TenderingSupport.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ReplyEvaluationEditController : ReplyEvaluationEditControllerGenerated
    {
        #region Events
        /// <summary>
        /// After the base setup, the View perspective makes the form read-only: it disables the
        /// model and hides both the Recalculate and Save buttons and their toolbar placeholders.
        /// Each element field is null-checked, so a missing element is skipped rather than
        /// throwing.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            if (this.Model.CurrentPerspective == ReplyEvaluationEditPerspectiveEnum.View)
            {
                this.Model.IsEnabled = false;
                if (_btnRecalculate != null)
                    _btnRecalculate.IsVisible = BooleanValueWrapper.FALSE;
                if (_tbToolbarPlaceholderBtnRecalculate != null)
                    _tbToolbarPlaceholderBtnRecalculate.IsVisible = BooleanValueWrapper.FALSE;
                if (_btnSave != null)
                    _btnSave.IsVisible = BooleanValueWrapper.FALSE;
                if (_tbToolbarPlaceholderBtnSave != null)
                    _tbToolbarPlaceholderBtnSave.IsVisible = BooleanValueWrapper.FALSE;
            }
        }
        #endregion

        #region Actions
        /// <summary>
        /// Scores are recalculated locally first, so Score, CalculatedWorstCase and
        /// CalculatedBestCase are current before the range check and before the model is
        /// transformed into the request.
        /// </summary>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            this.Model.ReplyEvaluation.Value.RecalculateScores();

            SaveReplyEvaluationRequestMessage oSaveReplyEvaluationRequestMessage = new SaveReplyEvaluationRequestMessage(this.CurrentUserContext);

            oSaveReplyEvaluationRequestMessage.ReplyEvaluation = Markt.TenderingSupportModelsAdapter.Transform(this.Model.ReplyEvaluation.Value);
            // The bounds are inclusive. For example, with a worst case of 0 and a best case of 10,
            // a score of 10 passes and 10.5 is rejected. A rejected score adds a translated error
            // and returns EmptyResult without calling the service, so the modal stays open.
            if (this.Model.ReplyEvaluation.Value.Score.Value < this.Model.ReplyEvaluation.Value.CalculatedWorstCase.Value || this.Model.ReplyEvaluation.Value.Score.Value > this.Model.ReplyEvaluation.Value.CalculatedBestCase.Value)
            {
                this.Messages.Add(new MVCViewMessage()
                {
                    Text = TranslatorManager.GetSentenceValue("BusinessLine.Tendering.TenderingMessages.ReplyEvaluationScore", SentenceTypeDataContract.Error, "Invalid score"),
                    MessageType = MessageType.Error
                });
                return new EmptyResult();
            }
            else
            {
                // Only a new evaluation gets owners, and it gets two: the reply analysis,
                // identified by its unique identifier, and the current user, identified by user
                // code. For an existing evaluation this code does not set Owners.
                if (this.Model.ReplyEvaluation.Value.IsNew)
                {
                    oSaveReplyEvaluationRequestMessage.Owners = new CustomListDataContract<OwnerDataContract>();

                    OwnerDataContract oReplyAnalysisOwner = new OwnerDataContract();
                    oReplyAnalysisOwner.Code = this.Model.ReplyEvaluation.Value.ReplyAnalysisUniqueIdentifier.Value;
                    oReplyAnalysisOwner.OwnerType = "ReplyAnalysis";                    
                    oSaveReplyEvaluationRequestMessage.Owners.Add(oReplyAnalysisOwner);


                    OwnerDataContract oOwner = new OwnerDataContract();
                    oOwner.Code = this.CurrentUserContext.UserCode;
                    oOwner.OwnerType = "User";
                    oSaveReplyEvaluationRequestMessage.Owners.Add(oOwner);
                    

                }
                using (TenderingServiceClient oTenderingServiceClient = new TenderingServiceClient())
                {
                    SaveReplyEvaluationResponseMessage oSaveReplyEvaluationResponseMessage = oTenderingServiceClient.SaveReplyEvaluation(oSaveReplyEvaluationRequestMessage);
                    // The model is refreshed only when the service returns the saved evaluation.
                    // The service error message is shown whether or not it came back.
                    if (oSaveReplyEvaluationResponseMessage.SavedReplyEvaluation != null)
                    {
                        // The saved contract is merged into the existing model value rather than
                        // replacing it, and the result is stored back on the model.
                        this.Model.ReplyEvaluation.Value = Markt.TenderingSupportModelsAdapter.Transform(this.Model.ReplyEvaluation.Value, oSaveReplyEvaluationResponseMessage.SavedReplyEvaluation);
                        // A save that returns an evaluation can still carry an error message. The
                        // message is queued and execution still falls through to closing the
                        // modal.
                        if (!string.IsNullOrEmpty(oSaveReplyEvaluationResponseMessage.ErrorMessage))
                        {
                            this.Messages.Add(new MVCViewMessage()
                            {
                                Text = oSaveReplyEvaluationResponseMessage.ErrorMessage,
                                MessageType = MessageType.Error
                            });
                        }
                    }
                    else if (!string.IsNullOrEmpty(oSaveReplyEvaluationResponseMessage.ErrorMessage))
                    {
                        this.Messages.Add(new MVCViewMessage()
                        {
                            Text = oSaveReplyEvaluationResponseMessage.ErrorMessage,
                            MessageType = MessageType.Error
                        });
                        // The modal stays open so the error message reaches the page.
                        return new EmptyResult();
                    }
                    // The modal is closed and the opener callback runs unless the service
                    // returned only an error message.
                    return CloseModalAndCallOpenerCallBackAction();
                }
            }
        }

        /// <summary>
        /// Sends the single current evaluation, wrapped in a one-item list, together with its lot
        /// identifier. Only the first returned evaluation is merged back. If the response is null
        /// or empty, the model keeps its own values.
        /// </summary>
        protected override ActionResult RecalculateInternal(FormCollection frmData)
        {
            using (TenderingServiceClient oTenderingServiceClient = new TenderingServiceClient())
            {
                CalculateReplyEvaluationRequestMessage oCalculateReplyEvaluationRequestMessage = new CalculateReplyEvaluationRequestMessage(this.CurrentUserContext);

                oCalculateReplyEvaluationRequestMessage.LotUniqueIdentifier = this.Model.ReplyEvaluation.Value.LotUniqueIdentifier.Value;
                oCalculateReplyEvaluationRequestMessage.ReplyEvaluation = new CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ReplyEvaluationDataContract>();
                oCalculateReplyEvaluationRequestMessage.ReplyEvaluation.Add(Markt.TenderingSupportModelsAdapter.Transform(this.Model.ReplyEvaluation.Value));

                CalculateReplyEvaluationResponseMessage oCalculateReplyEvaluationResponseMessage = oTenderingServiceClient.CalculateReplyEvaluation(oCalculateReplyEvaluationRequestMessage);
                if (oCalculateReplyEvaluationResponseMessage != null && oCalculateReplyEvaluationResponseMessage.ReplyEvaluations != null &&
                     oCalculateReplyEvaluationResponseMessage.ReplyEvaluations.Count > 0)
                {
                    this.Model.ReplyEvaluation.Value = Markt.TenderingSupportModelsAdapter.Transform(this.Model.ReplyEvaluation.Value, oCalculateReplyEvaluationResponseMessage.ReplyEvaluations.Items[0]);
                }
            }

            // Local recalculation runs whether or not the service returned anything, so the scores
            // always reflect the model's current values.
            this.Model.ReplyEvaluation.Value.RecalculateScores();

            // The simulation model is looked up by the key stored in EvalModelKey. Its
            // "ReplyEvaluation" element data is removed, only if present, before the evaluation
            // and score elements are initialized again.
            SimulateEvaluationModel oSimulateEvaluationModel = GetModelInstance<SimulateEvaluationModel>(this.Model.EvalModelKey.Value);
            
            if (oSimulateEvaluationModel.HasElementData("ReplyEvaluation"))
            {
                oSimulateEvaluationModel.RemoveElementData("ReplyEvaluation");
            }

            InitializeEvalElement();
            InitializeScoreElement();


            // Both fragments go to the same writer, the evaluation include first and then the
            // score box. The page receives them in that order in one response body.
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                _incEval.Render(writer);
                _nbxScore.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds the evaluation for the newly selected config item. The service receives the
        /// current reply analysis id, the current config id and the chosen item id, and a returned
        /// evaluation is merged into the model.
        /// </summary>
        protected override ActionResult EvaluationConfigItemChangedInternal()
        {
            using (TenderingServiceClient oTenderingServiceClient = new TenderingServiceClient())
            {
                InitReplyEvaluationEditModelRequestMessage oInitReplyEvaluationEditModelRequestMessage = new InitReplyEvaluationEditModelRequestMessage(this.CurrentUserContext);
                oInitReplyEvaluationEditModelRequestMessage.ReplyAnalysisId = this.Model.CurrentReplyAnalysisId.Value;
                oInitReplyEvaluationEditModelRequestMessage.EvaluationConfigId = this.Model.CurrentEvaluationConfigId.Value;
                oInitReplyEvaluationEditModelRequestMessage.EvaluationConfigItemId = EvaluationConfigItemChangedEvaluationConfigItemId;

                InitReplyEvaluationEditModelResponseMessage oInitReplyEvaluationEditModelResponseMessage = oTenderingServiceClient.InitReplyEvaluationEditModel(oInitReplyEvaluationEditModelRequestMessage);
                if(oInitReplyEvaluationEditModelResponseMessage != null && oInitReplyEvaluationEditModelResponseMessage.ReplyEvaluation != null)
                {
                    this.Model.ReplyEvaluation.Value = Markt.TenderingSupportModelsAdapter.Transform(this.Model.ReplyEvaluation.Value, oInitReplyEvaluationEditModelResponseMessage.ReplyEvaluation);                    
                }
                // The eval controller's "ReplyEvaluation" element data is removed even when the
                // service returned nothing.
                GetEvalController().RemoveElementData("ReplyEvaluation");

                // Only the table in row 4, cell 1 of the main form is reinitialized and rendered,
                // so the rest of the form is left as it is on the page.
                InitializeMainFormFormRow4Cell1Table1Element();

                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    _frmMainFormTblFormTrRow4TdCell1TblTable1.Render(writer);
                }
            }
            return new EmptyResult();
        }
        /// <summary>
        /// The select has no default option, so one of the listed items is always shown as chosen.
        /// </summary>
        public override void InitializeSelectEvaluationItemElement()
        {
            base.InitializeSelectEvaluationItemElement();
            _selSelectEvaluationItem.AddDefaultOption = false;
            // With exactly one config item, the select is disabled and that item's Id is written
            // into the evaluation's EvaluationConfigItemId, so the choice is recorded without user
            // input. With zero items, or two or more, the select stays enabled and the model is
            // not touched.
            if (this.Model.EvaluationConfigItems.HasValue && this.Model.EvaluationConfigItems.Value.ChildNodesCount == 1)
            {
                _selSelectEvaluationItem.IsEnabled = false;
                this.Model.ReplyEvaluation.Value.EvaluationConfigItemId.Value = this.Model.EvaluationConfigItems.Value.ChildNodes.First().Value.Id.Value;
            }
        }
        #endregion
    }
}
