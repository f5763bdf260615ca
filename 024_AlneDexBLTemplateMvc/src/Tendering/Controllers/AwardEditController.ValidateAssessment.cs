/*
 * Asks the tendering service to validate the current assessment and to check disqualified
 * envelopes, and turns a failed validation that carries a message into an error message on the
 * page. It also decides when the objection accept, remove and reply buttons show, and when the
 * objections due-date field can be edited, based on the current step's actions, the award state
 * and the perspective. Its flat tree callbacks for page change and before-expand give the current
 * Model to award and award line row creators. The other tree interface members do nothing or just
 * call the base.
 */
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.RowCreators;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using System;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AwardEditControllerGenerated,
        IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        /// <summary>
        /// Fills the request from the selected phase and the procedure inbox id, then calls the
        /// service. It returns false only when the response is non-null, Success is false and
        /// ErrorMessage is non-empty, and in that case it adds the error to Messages. A null
        /// response, or a failure with an empty message, returns true. For example, Success=false
        /// with ErrorMessage "" counts as passed.
        /// </summary>
        private bool ValidateAssessment(bool finishAssessment)
        {
            // The using block disposes the client on every return path, including the early false.
            using (var tenderingServiceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                var validateAssessmentRequestMessage = new ValidateAssessmentRequestMessage(CurrentUserContext);

                // When no phase is selected, PhaseId keeps the request message's default. The
                // inbox block below works the same way.
                if (Model.CurrentRequestSelectedPhaseId != null && Model.CurrentRequestSelectedPhaseId.HasValue)
                {
                    // PhaseId
                    var phaseId = Model.CurrentRequestSelectedPhaseId.Value;
                    if (phaseId != null)
                    {
                        validateAssessmentRequestMessage.PhaseId = Model.CurrentRequestSelectedPhaseId.Value.Value;
                    }
                }

                if (Model.CurrentProcedureInboxId != null && Model.CurrentProcedureInboxId.HasValue)
                {
                    // InboxId
                    var inboxId = Model.CurrentProcedureInboxId.Value;
                    if (inboxId != null)
                    {
                        validateAssessmentRequestMessage.InboxId = Model.CurrentProcedureInboxId.Value.Value;
                    }
                }

                validateAssessmentRequestMessage.FinishAssessment = finishAssessment;

                var validateAssessmentResponseMessage = tenderingServiceClient.ValidateAssessment(validateAssessmentRequestMessage);

                if (validateAssessmentResponseMessage != null)
                {
                    if (!validateAssessmentResponseMessage.Success)
                    {
                        // A failure that has no text adds no message and falls through to the true
                        // result.
                        if (!string.IsNullOrEmpty(validateAssessmentResponseMessage.ErrorMessage))
                        {
                            Messages.Add(new MVCViewMessage() { Text = validateAssessmentResponseMessage.ErrorMessage, MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error });
                            return false;
                        }
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Builds its request in the same way as ValidateAssessment but adds no messages. It
        /// returns true only when the response is non-null and Success is true. A null response or
        /// an unsuccessful one gives false.
        /// </summary>
        private bool CheckIfDisqualifiedEnvelopesHaveNonConformity()
        {
            using (var tenderingServiceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                var validateAssessmentRequestMessage = new CheckIfDisqualifiedEnvelopesHaveNonConformityRequestMessage(CurrentUserContext);
                if (Model.CurrentRequestSelectedPhaseId != null && Model.CurrentRequestSelectedPhaseId.HasValue)
                {
                    // PhaseId
                    var phaseId = Model.CurrentRequestSelectedPhaseId.Value;
                    if (phaseId != null)
                    {
                        validateAssessmentRequestMessage.PhaseId = Model.CurrentRequestSelectedPhaseId.Value.Value;
                    }
                }

                if (Model.CurrentProcedureInboxId != null && Model.CurrentProcedureInboxId.HasValue)
                {
                    // InboxId
                    var inboxId = Model.CurrentProcedureInboxId.Value;
                    if (inboxId != null)
                    {
                        validateAssessmentRequestMessage.InboxId = Model.CurrentProcedureInboxId.Value.Value;
                    }
                }

                var validateAssessmentResponseMessage = tenderingServiceClient.CheckIfDisqualifiedEnvelopesHaveNonConformity(validateAssessmentRequestMessage);

                if (validateAssessmentResponseMessage != null)
                {
                    if (validateAssessmentResponseMessage.Success)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Returns no identifier for the next base row.
        /// </summary>
        string IMVCViewFlatTreeInfiniteScrollComponent.GetNextBaseRowIdentifier()
        {
            return null;
        }

        /// <summary>
        /// Only forwards to the base. The show-more override below does the same.
        /// </summary>
        public override void OnMVCViewFlatTreeInfiniteScrollEventRaised(string eventKey, string dataKey, string contextKey)
        {
            base.OnMVCViewFlatTreeInfiniteScrollEventRaised(eventKey, dataKey, contextKey);
        }

        public override void OnMVCViewFlatTreeInfiniteScrollShowMoreRaised(string eventKey, string dataKey, string contextKey)
        {
            base.OnMVCViewFlatTreeInfiniteScrollShowMoreRaised(eventKey, dataKey, contextKey);
        }

        public override MVCViewButton InitializeAcceptObjectionActionElement(MVCViewElement parent, GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode objectionsListItem, int rowIdxObjectionsList, PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            var button = base.InitializeAcceptObjectionActionElement(parent, objectionsListItem, rowIdxObjectionsList, item, rowIdxPreliminaryReportsRepeater);
            // The delegate captures this row's objection, so each button checks its own
            // DecisionId. It is visible only when the ObjectionResolution action is enabled, the
            // objection has no decision yet, and ObjectionsReplyIsActive is false.
            button.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentStep.Value.GetActionByName(ActionTypeName.ObjectionResolution).Enabled.Value == true && objectionsListItem.Value.DecisionId.Value == null && CurrentUserContext.SessionResourceProvider.ObjectionsReplyIsActive == false);

            return button;
        }

        public override MVCViewButton InitializeRemoveObjectionActionElement(MVCViewElement parent, GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode objectionsListItem, int rowIdxObjectionsList, PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            var button = base.InitializeRemoveObjectionActionElement(parent, objectionsListItem, rowIdxObjectionsList, item, rowIdxPreliminaryReportsRepeater);
            // Uses the same visibility rule as the accept button, so the two show and hide
            // together.
            button.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentStep.Value.GetActionByName(ActionTypeName.ObjectionResolution).Enabled.Value == true && objectionsListItem.Value.DecisionId.Value == null && CurrentUserContext.SessionResourceProvider.ObjectionsReplyIsActive == false);

            return button;
        }

        public override MVCViewButton InitializeReplyObjectionActionElement(MVCViewElement parent, GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode objectionsListRepeaterItem, int rowIdxObjectionsListRepeater, PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            var button = base.InitializeReplyObjectionActionElement(parent, objectionsListRepeaterItem, rowIdxObjectionsListRepeater, item, rowIdxPreliminaryReportsRepeater);
            // This rule differs from accept and remove only in requiring ObjectionsReplyIsActive
            // to be true. For an undecided objection, either reply shows or accept and remove
            // show, never both.
            button.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentStep.Value.GetActionByName(ActionTypeName.ObjectionResolution).Enabled.Value == true && objectionsListRepeaterItem.Value.DecisionId.Value == null && CurrentUserContext.SessionResourceProvider.ObjectionsReplyIsActive == true);

            return button;
        }
        public override void InitializePreliminarReportObjectionsDueDateElement()
        {
            base.InitializePreliminarReportObjectionsDueDateElement();
            // This is a plain bool worked out once, while the element is initialized, unlike the
            // delegate-based visibility above. It is true only when SendInvitationsToTenderers is
            // enabled, the award state is neither OtherReasonCancel nor NextCycleInitialized, and
            // the perspective is not ViewAward.
            _dtmbPreliminarReportObjectionsDueDate.IsEnabled = Model.CurrentStep.Value.GetActionByName(ActionTypeName.SendInvitationsToTenderers).Enabled.Value == true && !object.Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.OtherReasonCancel) && !object.Equals(Model.CurrentPerspective, AwardEditPerspectiveEnum.ViewAward) && !object.Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.NextCycleInitialized);
        }

        /// <summary>
        /// Gives the current Model to award and award line row creators so their rows read the
        /// present model. Because of the early return, a creator that implements both interfaces
        /// gets only the IAwardRowCreator update. Other creators are left unchanged.
        /// </summary>
        private void RefreshAwardModelReference(IMVCViewFlatTreeRowCreator rowCreator)
        {
            if (rowCreator is IAwardRowCreator)
            {
                ((IAwardRowCreator)rowCreator).UpdateReferences(Model);
                return;
            }

            if (rowCreator is IAwardLineRowCreator)
            {
                ((IAwardLineRowCreator)rowCreator).UpdateReferences(Model);
            }
        }

        /// <summary>
        /// Refreshes the row creator's model reference on a page change and returns an empty
        /// result.
        /// </summary>
        public ActionResult OnPageChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            RefreshAwardModelReference(rowData.RowCreator);
            return new EmptyResult();
        }

        /// <summary>
        /// No paging data is configured or added here; both methods leave treeData unchanged.
        /// </summary>
        public void ConfigureTreePagingData(MVCViewFlatTreeData treeData)
        {
        }

        public void AddTreePagingData(MVCViewFlatTreeData treeData)
        {
        }

        /// <summary>
        /// Refreshes the creator before the rows are expanded so they read the current Model.
        /// </summary>
        public void OnBeforeExpand(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            RefreshAwardModelReference(rowData.RowCreator);
        }

        /// <summary>
        /// Expand-all, expand-change and check-change take no action; the two change handlers
        /// return an empty result.
        /// </summary>
        public void OnBeforeExpandAll(string contextKey)
        {
        }

        public ActionResult OnExpandChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }

        public ActionResult OnCheckChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }
    }
}
