/*
 * Decides whether an award confirmation on the award edit page may move on to the second
 * confirmation step, or must stop with an error message or a modal alert. ConcludeAward first asks
 * whether evaluation is still needed. If it is, the method renders an alert modal and a script
 * that opens it. If not, it runs the validation chain in
 * ConfirmAwardAfterValidationEvaluationNeeded. AfterConfirmAwardCreationInternal enters this path
 * only when ProceedAwardNoEAuction is true, while ContinueConfirmAwardInternal goes straight to
 * the validation chain. Every path returns EmptyResult, so the outcome is sent through the HTML
 * writer, the message panel or ContinueToAward2ndConfirm.
 */
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Mvc.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.AwardEditControllerGenerated,
                                        IMVCViewFlatTreeController,
                                        IMVCViewPaginatedFlatTreeController,
                                        IMVCViewFlatTreeInfiniteScrollComponent
    {
        protected ActionResult ConcludeAward()
        {
            // The alert is shown when EvaluationIsNotNeeded returns false, that is, when at least
            // one reply still needs evaluation.
            if (!EvaluationIsNotNeeded())
            {
                // The modal element is created on first use, but its title and text are set again
                // on every call.
                if (_mdboxEvaluationIsNeededAlertModal == null)
                {
                    InitializeEvaluationIsNeededAlertModalElement();
                }

                _mdboxEvaluationIsNeededAlertModal.DialogTitle = new StringValueWrapper(BusinessLineSentences.TenderingMessages.ModalDialogTitleAtLeastOneReplyNeedsEvaluation.Value);
                _spnEvaluationIsNeededAlertModalContent.Text = new StringValueWrapper(BusinessLineSentences.TenderingMessages.AwardAtLeastOneReplyNeedsEvaluation.Value);

                var openModalTrigger = new MVCViewElementOpenModalDialogBoxTrigger()
                {
                    ModalDialogId = _mdboxEvaluationIsNeededAlertModal.ClientId,
                    WrapWithScriptTags = true
                };

                // The modal markup is written before the trigger script, so the client gets the
                // dialog before the script that opens it by its ClientId. The trigger wraps its
                // output in script tags itself.
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    _mdboxEvaluationIsNeededAlertModal.Render(writer);
                    openModalTrigger.Render(_mdboxEvaluationIsNeededAlertModal, writer, "openEvaluationIsNeededAlertModal");
                }

                return new EmptyResult();
            }
            else
            {
                return ConfirmAwardAfterValidationEvaluationNeeded();
            }
        }
        #region confirm award
        protected override ActionResult AfterConfirmAwardCreationInternal(FormCollection frmData)
        {
            // All three layers must hold: the field has a value, the inner nullable has a value,
            // and that value is true. If any layer is missing or false, the method returns an
            // empty result without concluding the award.
            if (Model.ProceedAwardNoEAuction.HasValue)
            {
                if (Model.ProceedAwardNoEAuction.Value.HasValue)
                {
                    if (Model.ProceedAwardNoEAuction.Value.Value)
                    {
                        return ConcludeAward(); 
                    }
                }
            }
           
            return new EmptyResult();
        }

        protected override ActionResult ContinueConfirmAwardInternal()
        {
            return ConfirmAwardAfterValidationEvaluationNeeded();
        }

        /// <summary>
        /// The checks run in a fixed order: award validity, finished assessment, a mandatory
        /// assessment not yet started, then report rules. The first check that fails adds its
        /// message or dialog and returns, so later checks never run.
        /// </summary>
        private ActionResult ConfirmAwardAfterValidationEvaluationNeeded()
        {
            if (!IsValidAward(true, false, true))
            {
                return new EmptyResult();
            }

            if (!IsAssessementFinished(true))
            {
                return new EmptyResult();
            }

            // An unset MandatoryFinishAssessment counts as mandatory. A set field whose inner
            // value is null or false lets the award continue even when the assessment is
            // NotStarted.
            if (Model.AssessmentState.HasValue &&
                Model.AssessmentState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseAssessmentStateDataContract.NotStarted &&
                (!Model.MandatoryFinishAssessment.HasValue ||
                (Model.MandatoryFinishAssessment.Value.HasValue && Model.MandatoryFinishAssessment.Value.Value)))
            {
                AddMessageToPanel(MessageType.Error, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.FinishAssessmentAwardValidation.Value);
                return new EmptyResult();
            }

            // When report checking is off and final reports exist, either as a value or as child
            // nodes, the report rules are skipped and the second confirmation starts at once.
            if (Model.CheckReports.Value.Value == false && (Model.FinalReports.HasValue || Model.FinalReports.ChildNodesCount != 0))
            {
                ContinueToAward2ndConfirm(ActionTypeName.OpeningSupplierAwardConfirm);
                return new EmptyResult();
            }


            // When the report sequence is enforced and the final region is shown with preliminary
            // reports present, a final report must exist and at least one must have a submission
            // date. For example, two final reports with no submission dates produce the
            // final-report-sent error.
            if (Model.CheckAwardReportsSequence.Value.Value)
            {
                //is final/preliminary report - check final report
                if (Model.DisplayFinalReportRegion.Value.Value)
                {
                    if (Model.DisplayPreliminaryReportRegion.Value.Value && Model.CurrentAward.Value.PreliminaryReports != null && Model.CurrentAward.Value.PreliminaryReports.Value != null &&
                        Model.CurrentAward.Value.PreliminaryReports.Value.Any())
                    {
                        if (!Model.CurrentAward.Value.FinalReports.HasValue || !Model.CurrentAward.Value.FinalReports.Value.Any())
                        {
                            AddMessageToPanel(MessageType.Error, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.AwardEditConfirmAwardFinalReportCreateValidation.Value);
                            return new EmptyResult();
                        }

                        if (Model.CurrentAward.Value.FinalReports.HasValue && Model.CurrentAward.Value.FinalReports.Value.Any())
                        {
                            // The first final report found with a submission date ends the checks
                            // and starts the second confirmation.
                            foreach (var itemRp in Model.CurrentAward.Value.FinalReports.Value)
                            {
                                if (itemRp.HasValue && itemRp.Value.ReportSubmissionDate.HasValue)
                                {
                                    ContinueToAward2ndConfirm(ActionTypeName.OpeningSupplierAwardConfirm);
                                    return new EmptyResult();
                                }
                            }

                            AddMessageToPanel(MessageType.Error, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.AwardEditConfirmAwardFinalReportSentValidation.Value);
                            return new EmptyResult();
                        }
                    }
                    else if (!Model.CurrentAward.Value.FinalReports.HasValue || !Model.CurrentAward.Value.FinalReports.Value.Any())
                    {
                        AddMessageToPanel(MessageType.Error, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.AwardEditConfirmAwardFinalReportSentValidation.Value);
                        return new EmptyResult();
                    }

                }
                else
                {
                    // When only the preliminary region is shown, a preliminary final document id
                    // is required, but only while report checking is on.
                    if (Model.DisplayPreliminaryReportRegion.Value.Value)
                    {
                        if (Model.CheckReports.Value.Value &&
                            !Model.CurrentAward.Value.PreliminarReportFinalDocumentId.HasValue)
                        {
                            AddMessageToPanel(MessageType.Error, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.AwardEditConfirmAwardPreliminaryReportCreateValidation.Value);
                            return new EmptyResult();
                        }
                    }
                }
            }
            else
            {
                if (!Model.CheckAwardReportsSequence.Value.Value)
                {
                    // When the sequence is not enforced, a missing final report opens a modal
                    // dialog instead of adding a panel message.
                    if (Model.DisplayFinalReportRegion.Value.Value)
                    {
                        if (!Model.CurrentAward.Value.FinalReports.HasValue || !Model.CurrentAward.Value.FinalReports.Value.Any())
                        {
                            OpenModalDialogFinalReportNotSent();
                            return new EmptyResult();
                        }
                    }

                }
            }


            // This is reached when every applicable check has passed, or when no report rule
            // applied.
            ContinueToAward2ndConfirm(ActionTypeName.OpeningSupplierAwardConfirm);
            return new EmptyResult();
        }
        #endregion
    }
}
