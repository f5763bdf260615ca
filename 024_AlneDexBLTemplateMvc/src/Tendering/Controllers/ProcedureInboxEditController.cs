/*
 * Partial controller for a tendering procedure's inbox-edit page, built on a generated base class.
 * Its properties connect the base class's abstract members to this page's model (current step,
 * current inbox document, approval key) and view elements (the approval area container and the
 * main form used for printing). The phase rows take their label texts from model dictionaries
 * keyed by phase id. Envelope acceptance and assessment states are shown in colour. A phase may
 * open only when the phase scheduled just before it is already opened, and this check runs when a
 * visible approval area has a selected phase.
 */
using System;
using System.Linq;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.MvcLib.Events;
using AlneDex.Services.Marketplace.Contracts.Schema;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.TenderingSupport.Controllers;
using AlneDex.Services.Marketplace.Contracts.ShopQualification;
using AlneDex.Services.Marketplace.Contracts.Checklists;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Services.Marketplace.Contracts.Schema.Interfaces;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.Mvc.Marketplace.Folders.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureInboxEditController
        : Generated.ProcedureInboxEditControllerGenerated
    {
        const int NUMBER_OF_HISTORY_ITEMS_TO_SHOW = 5;

        const string DOC_UNIQUE_NAME_PARAM_NAME = "DocUniqueName";
        const string ASSESSMENT_DOC_UNIQUE_NAME_PARAM_NAME = "AssessmentDocUniqueName";
        const string PHASE_ID_ARGUMENT_NAME = "PhaseId";

        const string BEFORE_ACCEPT_APPROVAL_TASK_MESSAGE_ITEM_NAME = "OnBeforeAcceptApprovalTaskMessage";

        private string errorMessageText = null;
        private bool hasCheckedIfBiddersListCanBePublished = false;

        /// <summary>
        /// Reads and writes the value inside the Model.CurrentStep node, so the step the base class
        /// works with is kept in the page model.
        /// </summary>
        public override StepMetaDataModel CurrentStep
        {
            get
            {
                return Model.CurrentStep.Value;
            }
            set
            {
                Model.CurrentStep.Value = value;
            }
        }
        /// <summary>
        /// Read-only; the base class's current procedure document is the model's current inbox.
        /// </summary>
        public override IProcedureDocumentModel CurrentDocument
        {
            get
            {
                return Model.CurrentInbox.Value;
            }
        }

        /// <summary>
        /// The base class places approval content into the _divApprovalArea container.
        /// </summary>
        protected override Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<MVCViewElement> ApprovalArea
        {
            get { return _divApprovalArea; }
        }

        /// <summary>
        /// The getter returns the model's own node. The setter copies only the incoming node's
        /// Value into that node, so the model keeps its node instance, and a null argument throws
        /// NullReferenceException.
        /// </summary>
        public override StringValueNode TaskApprovalModelKey
        {
            get
            {
                return Model.TaskApprovalModelKey;
            }
            set
            {
                Model.TaskApprovalModelKey.Value = value.Value;
            }
        }

        /// <summary>
        /// Builds a new one-item list on each read, so only the main form is printed.
        /// </summary>
        public override CustomList<MVCViewElement> PrintElements
        {
            get
            {
                return new CustomList<MVCViewElement> { _frmMainForm };
            }
        }
        #region Abstract methods implementation

        /// <summary>
        /// The init action name is the string form of Model.InitAction.
        /// </summary>
        public override string GetInitActionName()
        {
            return Model.InitAction.ToString();
        }

        /// <summary>
        /// The warning row must be initialized before it is written; the writer is disposed right
        /// after that single row, and the toolbar is refreshed last.
        /// </summary>
        public override void RefresPageElements()
        {
            InitializeRowWarnigElement();

            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
            {
                WriteRow(htmlWriter, _trRowWarnig);
            }
            RefreshToolbar();
        }

        /// <summary>
        /// Returns true when no earlier phase applies. That happens when the phase is null, has no
        /// estimated opening time, is not marked to open only after previous phases, or the model
        /// has no phase list. Otherwise the result depends on the nearest earlier phase: true only
        /// if its BaseState is Opened, and false if that state is missing.
        /// </summary>
        protected override bool PreviousOpeningPhaseIsOpened(OpeningPhaseModel openingPhase)
        {
            OpeningPhaseModelValueNode previousOpeningPhase = null;
            if (openingPhase != null && openingPhase.EstimatedOpeningDateTime != null && openingPhase.EstimatedOpeningDateTime.HasValue && openingPhase.OpenOnlyAfterPreviousPhases.Value.Value && Model.OpeningPhases != null && Model.OpeningPhases.HasValue)
            {
                // Picks the phase with the latest estimated opening time strictly before this one.
                // For example, with phases at 9:00, 10:00 and 11:00, the 11:00 phase gets the
                // 10:00 phase. The strict comparison leaves out the phase itself and any phase
                // with the same time, and phases without a time are skipped.
                previousOpeningPhase = Model.OpeningPhases.Value.Where(p_openingPhaseNode => p_openingPhaseNode.Value != null && p_openingPhaseNode.Value.EstimatedOpeningDateTime != null && p_openingPhaseNode.Value.EstimatedOpeningDateTime.Value != null && p_openingPhaseNode.Value.EstimatedOpeningDateTime.Value < openingPhase.EstimatedOpeningDateTime.Value).OrderByDescending(p_openingPhaseNode => p_openingPhaseNode.Value.EstimatedOpeningDateTime.Value.Value).FirstOrDefault();
            }
            if (previousOpeningPhase != null)
            {
                if (previousOpeningPhase.Value != null && previousOpeningPhase.Value.BaseState != null)
                {
                    OpeningPhaseStateDataContract? previousOpeningPhaseState = previousOpeningPhase.Value.BaseState.Value;
                    return previousOpeningPhaseState.HasValue && previousOpeningPhaseState == OpeningPhaseStateDataContract.Opened;
                }
                return false;
            }
            return true;
        }
        #endregion

        #region Action control events implementation
        /// <summary>
        /// Keeps the element built by the base class but replaces its text with the name from
        /// Model.PhaseNameLabels for this phase's id.
        /// </summary>
        public override MVCViewSpan InitializePhaseLabelElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            var phaseLabel = base.InitializePhaseLabelElement(parent, item, rowIdxOpeningPhases);
            phaseLabel.Text = Model.PhaseNameLabels[item.Value.Id.Value.Value];
            return phaseLabel;
        }

        /// <summary>
        /// Same pattern as the name label, with the text taken from Model.PhaseDescriptionLabels.
        /// </summary>
        public override MVCViewSpan InitializePhaseDescriptionElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            var phaseDescriptionLabel = base.InitializePhaseDescriptionElement(parent, item, rowIdxOpeningPhases);
            phaseDescriptionLabel.Text = Model.PhaseDescriptionLabels[item.Value.Id.Value.Value];
            return phaseDescriptionLabel;
        }

        /// <summary>
        /// Same pattern again, with the state text taken from Model.PhaseStateLabels for the phase
        /// id.
        /// </summary>
        public override MVCViewSpan InitializePhaseStateElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxOpeningPhases)
        {
            var phaseStateLabel = base.InitializePhaseStateElement(parent, item, rowIdxOpeningPhases);
            phaseStateLabel.Text = Model.PhaseStateLabels[item.Value.Id.Value.Value];
            return phaseStateLabel;
        }


        /// <summary>
        /// The phase check runs only when the base class returns a visible approval area. If a
        /// phase is selected, its id is checked with CanOpenPhase. If no phase is selected, a
        /// warning is added to the message panel instead.
        /// </summary>
        protected override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.ProcurementProcedureProfile.Engine.Mvc.TenderingSupport.Controllers.ApprovalTaskEditController, AlneDex.ProcurementProcedureProfile.Engine.Mvc.TenderingSupport.Models.ApprovalTaskEditModel, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureInboxEditModel> InitializeApprovalArea()
        {
            var approvalArea = base.InitializeApprovalArea();
            if (approvalArea != null && approvalArea.IsVisible.Value.Value)
            {
                if (Model.SelectedPhaseId.HasValue && Model.SelectedPhaseId.Value.HasValue)
                    CanOpenPhase(Model.SelectedPhaseId.Value.Value);
                else
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warn, BusinessLineSentences.TenderingMessages.ProcedureInboxEditOnAfterAcceptApprovalTaskPhaseValidation);
            }

            return approvalArea;
        }

        /// <summary>
        /// Pending, Accepted and Rejected envelopes each get their own font colour; any other
        /// acceptance state keeps the colour set by the base element.
        /// </summary>
        public override MVCViewSpan InitializeAcceptanceStateLabelElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxPhases)
        {
            MVCViewSpan acceptanceStateLabel = base.InitializeAcceptanceStateLabelElement(parent, envelopesItem, rowIdxEnvelopes, item, rowIdxPhases);

            if (envelopesItem.Value.AcceptanceState.Value == InboxEnvelopeAcceptanceStateDataContract.Pending)
            {
                acceptanceStateLabel.FontColor = "#FFCC00";
            }
            else if (envelopesItem.Value.AcceptanceState.Value == InboxEnvelopeAcceptanceStateDataContract.Accepted)
            {
                acceptanceStateLabel.FontColor = "green";
            }
            else if (envelopesItem.Value.AcceptanceState.Value == InboxEnvelopeAcceptanceStateDataContract.Rejected)
            {
                acceptanceStateLabel.FontColor = "#525252";
            }
            return acceptanceStateLabel;
        }

        /// <summary>
        /// Colours are applied only when an assessment state is present. NotAssessed uses the same
        /// colour as pending acceptance, and Qualified and Winning share the colour of accepted
        /// envelopes. Disqualified gets its own colour, and any other state is left as the base set
        /// it.
        /// </summary>
        public override MVCViewSpan InitializeAssessmentStateLabelElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, OpeningPhaseModelValueNode item, int rowIdxPhases)
        {
            MVCViewSpan assessmentStateLabel = base.InitializeAssessmentStateLabelElement(parent, envelopesItem, rowIdxEnvelopes, item, rowIdxPhases);

            if (envelopesItem.Value.AssessmentState.HasValue)
            {
                if (envelopesItem.Value.AssessmentState.Value == AssessmentStateDataContract.NotAssessed)
                {
                    assessmentStateLabel.FontColor = "#FFCC00";
                }
                else if ((envelopesItem.Value.AssessmentState.Value == AssessmentStateDataContract.Qualified || envelopesItem.Value.AssessmentState.Value == AssessmentStateDataContract.Winning))
                {
                    assessmentStateLabel.FontColor = "green";
                }
                else if (envelopesItem.Value.AssessmentState.Value == AssessmentStateDataContract.Disqualified)
                {
                    assessmentStateLabel.FontColor = "red";
                }
            }

            return assessmentStateLabel;
        }
        #endregion
    }
}
