/*
 * Handles the envelope assessment actions of the procedure inbox edit page: qualifying or
 * disqualifying one envelope, qualifying or disqualifying all waiting envelopes of a phase, and
 * accepting an envelope after opening. Each action first copies its selection (phase, envelope and
 * their indexes) into the model, either from its own action parameters or from the
 * ChangeReplyAssessmentArgs dictionary. It then calls the tendering service or
 * UpdateAllWaitingAssessmentStateByPhase. When that succeeds it refreshes through
 * RefreshPhaseAndEnvelopes, which dispatches via OnEnvelopeActionMade on the string in
 * Model.EnvelopeAction, so that string must be set before any refresh. The shared showInfoMessage
 * field decides whether OnEnvelopeActionMade adds a success message, and every action returns
 * EmptyResult, its visible effect coming from rendered elements and panel messages.
 */
using TenderingServiceClient = AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Logs;
using AlneDex.BLTemplate.Services.Contracts.BusinessItems;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.CommonMetaModel;
using AlneDex.BLTemplate.Services.Contracts.CommonBusiness;
using Fenlalio.CommonLibrary.MetaModels.Collections;
using AlneDex.Services.Marketplace.Contracts.BusinessItems;
using AlneDex.Archive.Fenlalio.FileSystem;
using Fenlalio.CommonLibrary.EntityMapping;
using System.Linq;
using Fenlalio.CommonLibrary.EntitiesBase.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.SOA;
using System;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewEngine;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using Fenlalio.Common.Metamodel.Collections;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.DataSheetManager.Manager;
using AlneDex.Services.Community.Contracts.EntryPoints;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Archive.FenlalioExtensions;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.DocumentsManager.Manager;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureInboxEditController : ProcedureInboxEditControllerGenerated
    {
        /// <summary>
        /// Qualifies or disqualifies one envelope in one phase and sends the service a
        /// single-element id list. Only if the service reports the change as allowed are the phase
        /// and the affected envelopes refreshed; otherwise a warning is added to the panel.
        /// </summary>
        protected override ActionResult QualifyOrDisqualifyEnvelopeInternal()
        {
            // Stays false unless a successful response allows the change, so a failed service call
            // falls through to the warning branch.
            bool canChangeEnvelopeAssessment = false;

            if (QualifyOrDisqualifyEnvelopeEnvelopeId != null && QualifyOrDisqualifyEnvelopeEnvelopeId != null)
            {
                Model.EnvelopeAction.Value = QualifyOrDisqualifyEnvelopeAssessmentState;
                Model.SelectedEnvelopeId.Value = QualifyOrDisqualifyEnvelopeEnvelopeId;
                Model.SelectedEnvelopeIndex.Value = QualifyOrDisqualifyEnvelopeEnvelopeIndex;
                Model.SelectedPhaseId.Value = QualifyOrDisqualifyEnvelopePhaseId;
                Model.SelectedPhaseIndex.Value = QualifyOrDisqualifyEnvelopePhaseIndex;
            }
            else
            {
                // Fallback path: each value is copied only when its key is present, so a missing
                // key leaves the model's earlier selection in place. Convert.ToInt64 and
                // Convert.ToInt32 throw on strings that are not numbers.
                if (Model.ChangeReplyAssessmentArgs.ContainsKey("AssessmentState"))
                {
                    // This string later picks Qualified or Disqualified for the request and drives
                    // the switch in OnEnvelopeActionMade.
                    Model.EnvelopeAction.Value = Model.ChangeReplyAssessmentArgs["AssessmentState"];
                }
                if (Model.ChangeReplyAssessmentArgs.ContainsKey("EnvelopeId"))
                {
                    Model.SelectedEnvelopeId.Value = Convert.ToInt64(Model.ChangeReplyAssessmentArgs["EnvelopeId"]);
                }
                if (Model.ChangeReplyAssessmentArgs.ContainsKey("EnvelopeIndex"))
                {
                    Model.SelectedEnvelopeIndex.Value = Convert.ToInt32(Model.ChangeReplyAssessmentArgs["EnvelopeIndex"]);
                }
                if (Model.ChangeReplyAssessmentArgs.ContainsKey(PHASE_ID_ARGUMENT_NAME))
                {
                    Model.SelectedPhaseId.Value = Convert.ToInt64(Model.ChangeReplyAssessmentArgs[PHASE_ID_ARGUMENT_NAME]);
                }
                if (Model.ChangeReplyAssessmentArgs.ContainsKey("PhaseIndex"))
                {
                    Model.SelectedPhaseIndex.Value = Convert.ToInt32(Model.ChangeReplyAssessmentArgs["PhaseIndex"]);
                }
            }

            CustomListDataContract<long> inboxEnvelopeIds = new CustomListDataContract<long>();
            Dictionary<long, long> otherEnvelopeIdPhaseIdChanged = new Dictionary<long, long>();

            // A selected envelope id is required here; if neither the parameters nor an
            // "EnvelopeId" key supplied one, the model must already hold it from an earlier
            // request.
            inboxEnvelopeIds.Add(Model.SelectedEnvelopeId.Value.Value);

            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                // Only the exact string "QUALIFY" maps to Qualified, because CompareTo must return
                // 0; any other action value, for example "DISQUALIFY" or a lower-case "qualify",
                // is sent as Disqualified.
                ChangeInboxEnvelopeAssessmentStateResponseMessage response = client.ChangeInboxEnvelopeAssessmentState(
                    new ChangeInboxEnvelopeAssessmentStateRequestMessage(base.CurrentUserContext)
                    {
                        PhaseId = Model.SelectedPhaseId.Value.Value,
                        InboxEnvelopeIds = inboxEnvelopeIds,
                        AssessmentState = Model.EnvelopeAction.Value.CompareTo("QUALIFY") == 0 ? AssessmentStateDataContract.Qualified : AssessmentStateDataContract.Disqualified,
                        PPI = Model.CurrentInbox.Value.PPI.Value,
                        HasLots = false
                    });

                if (response.Success)
                {
                    // The service also reports other envelopes whose assessment moved as a
                    // consequence, keyed by envelope id with their phase id as value, so they can
                    // be refreshed together with the current one.
                    otherEnvelopeIdPhaseIdChanged = response.OtherEnvelopeIdPhaseIdChanged;
                    canChangeEnvelopeAssessment = response.CanChangeEnvelopeAssessment;
                }
            }

            if (canChangeEnvelopeAssessment)
            {
                // showInfoMessage is not cleared on this path, so whether a success message
                // appears depends on the field's current value.
                RefreshPhaseAndEnvelopes(Model.SelectedPhaseId.Value.Value, Model.SelectedEnvelopeId.Value, Model.SelectedEnvelopeIndex.Value, otherEnvelopeIdPhaseIdChanged);
            }
            else
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warn, TenderingMessages.ValidateCanChangeEnvelopeAssessmentState.Value);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Qualifies every waiting envelope of the selected phase. Only the phase id and index are
        /// taken, from the action parameters or else from ChangeReplyAssessmentArgs.
        /// </summary>
        protected override ActionResult QualifyAllWaitingAssessmentStateInternal()
        {
            bool canQualifyAll = false;

            if (QualifyAllWaitingAssessmentStatePhaseId != null && QualifyAllWaitingAssessmentStatePhaseId != null)
            {
                Model.SelectedPhaseId.Value = QualifyAllWaitingAssessmentStatePhaseId;
                Model.SelectedPhaseIndex.Value = QualifyAllWaitingAssessmentStatePhaseIndex;
            }
            else
            {

                if (Model.ChangeReplyAssessmentArgs.ContainsKey(PHASE_ID_ARGUMENT_NAME))
                {
                    Model.SelectedPhaseId.Value = Convert.ToInt64(Model.ChangeReplyAssessmentArgs[PHASE_ID_ARGUMENT_NAME]);
                }
                if (Model.ChangeReplyAssessmentArgs.ContainsKey("PhaseIndex"))
                {
                    Model.SelectedPhaseIndex.Value = Convert.ToInt32(Model.ChangeReplyAssessmentArgs["PhaseIndex"]);
                }
            }

            // Set before the update and refresh so that OnEnvelopeActionMade takes its whole-phase
            // branch.
            Model.EnvelopeAction.Value = "QUALIFY_ALL";
            // The out flag reports whether any change was allowed; the returned dictionary lists
            // other envelopes whose phase changed.
            Dictionary<long, long> otherEnvelopeIdPhaseIdChanged = UpdateAllWaitingAssessmentStateByPhase(AssessmentStateDataContract.Qualified, LotAssessmentStateEnumDataContract.Qualified, out canQualifyAll); ;

            if (canQualifyAll)
            {
                // Suppresses the success message that OnEnvelopeActionMade would otherwise add for
                // each phase it re-renders.
                showInfoMessage = false;
                long phaseId = Model.SelectedPhaseId.Value.Value;
                // Passing a null envelope id and index makes RefreshPhaseAndEnvelopes re-render
                // whole phases for the other changed envelopes instead of single envelopes.
                RefreshPhaseAndEnvelopes(phaseId, null, null, otherEnvelopeIdPhaseIdChanged);
                // Cleared only after a successful bulk change, so the page stops reporting waiting
                // replies for this phase.
                Model.HasWaitingReplies.Value = false;
            }
            else
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warn, TenderingMessages.ProcedureInboxEditOnEnvelopeDecisionMadeWarningNoChanges.Value);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Counterpart of QualifyAllWaitingAssessmentStateInternal that disqualifies all waiting
        /// envelopes. The phase id comes only from the action parameter, with no
        /// ChangeReplyAssessmentArgs fallback, and the selected phase index is left unchanged.
        /// </summary>
        protected override ActionResult DisqualifyAllWaitingAssessmentStateInternal()
        {
            bool canDisqualifyAll = false;

            Model.SelectedPhaseId.Value = DisqualifyAllWaitingAssessmentStatePhaseId;
            // Set before the update so that OnEnvelopeActionMade takes its whole-phase branch.
            Model.EnvelopeAction.Value = "DISQUALIFY_ALL";
            Dictionary<long, long> otherEnvelopeIdPhaseIdChanged = UpdateAllWaitingAssessmentStateByPhase(AssessmentStateDataContract.Disqualified, LotAssessmentStateEnumDataContract.Disqualified, out canDisqualifyAll); ;

            if (canDisqualifyAll)
            {
                showInfoMessage = false;
                long phaseId = Model.SelectedPhaseId.Value.Value;
                RefreshPhaseAndEnvelopes(phaseId, null, null, otherEnvelopeIdPhaseIdChanged);
                Model.HasWaitingReplies.Value = false;
            }
            else
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warn, TenderingMessages.ProcedureInboxEditOnEnvelopeDecisionMadeWarningNoChanges.Value);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Checks with the service whether the envelope may be accepted after its phase was opened.
        /// On success it renders a trigger that opens a 500 by 400 modal support view and passes it
        /// the envelope and phase ids and indexes.
        /// </summary>
        protected override ActionResult AcceptEnvelopeAfterOpeningInternal()
         {
            Model.SelectedPhaseId.Value = AcceptEnvelopeAfterOpeningPhaseId;
            Model.SelectedPhaseIndex.Value = AcceptEnvelopeAfterOpeningPhaseIndex;

            Model.SelectedEnvelopeId.Value = AcceptEnvelopeAfterOpeningEnvelopeId;
            Model.SelectedEnvelopeIndex.Value = AcceptEnvelopeAfterOpeningEnvelopeIndex;

            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                ValidateEnvelopeAcceptanceAfterOpenedPhaseResponseMessage response = client.ValidateEnvelopeAcceptanceAfterOpenedPhase(
                    new ValidateEnvelopeAcceptanceAfterOpenedPhaseRequestMessage(base.CurrentUserContext)
                    {
                        EnvelopeId = Model.SelectedEnvelopeId.Value.Value
                    });

                // Any failure shows the warning and does not open the dialog.
                if (!response.Success)
                {
                    // The service's own error text is shown as a warning, and the dialog is not
                    // opened.
                    Messages.Add(new MVCViewMessage()
                    {
                        Text = response.ErrorMessage,
                        MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Warn,
                    });
                }
                else
                {
                    // The button only gives the trigger an owning controller for rendering; it is
                    // not rendered itself.
                    MVCViewButton element = new MVCViewButton();
                    element.Controller = this;

                    // The area, controller, action and dialog id strings must match the support
                    // controller's route exactly as spelled here for the dialog to load.
                    MVCViewElementOpenNewModalSupportViewTrigger trigger = new MVCViewElementOpenNewModalSupportViewTrigger()
                    {
                        AreaName = "Tendering",
                        ControllerName = "AccepEnvelopeAfterOpeningSupport",
                        ActionName = "Index",
                        ModalDialogId = "AccepEnvelopeAfterOpening",
                        DialogWidth = 500,
                        DialogHeight = 400,
                        IframeScrollBar = true,
                        ShowTitle = true,
                        ModalClose = true,
                        WrapWithScriptTags = true,
                        Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument()
                            {
                                Name = "envelopeId",
                                Value = Model.SelectedEnvelopeId,
                            },
                            new MVCViewArgument()
                            {
                                Name = "envelopeIndex",
                                Value = Model.SelectedEnvelopeIndex,
                            },
                            new MVCViewArgument()
                            {
                                Name = "phaseId",
                                Value = Model.SelectedPhaseId,
                            },
                            new MVCViewArgument()
                            {
                                Name = "phaseIndex",
                                Value = Model.SelectedPhaseIndex,
                            }
                            )
                    };

                    // WrapWithScriptTags is set, so the trigger is written through this writer as
                    // a script block.
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        trigger.Render(element, writer);
                    }
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Re-renders the page after an assessment change, chosen by the action string in
        /// Model.EnvelopeAction. Bulk actions re-render the whole phase, single-envelope and lot
        /// actions re-render one envelope, and "ACCEPT_AFTER_REFUSE" redirects to Update. An unset
        /// value or an unlisted string does nothing.
        /// </summary>
        public ActionResult OnEnvelopeActionMade(long phaseId, long? envelopeId, int? envelopeIndex)
        {
            if (Model.EnvelopeAction.HasValue == true)
            {
                switch (Model.EnvelopeAction.Value)
                {
                    case "REFUSE_ALL":
                    case "ACCEPT_ALL":
                    case "QUALIFY_ALL":
                    case "DISQUALIFY_ALL":
                        // Reloads and re-renders every envelope of the phase; envelopeId and
                        // envelopeIndex are ignored in this branch.
                        InitializeAndRefreshPhase(phaseId);
                        if (showInfoMessage)
                        {
                            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, TenderingMessages.ProcedureInboxEditOnEnvelopeDecisionMadeSuccessAllEnvelopes.Value);
                        }
                        break;
                    case "REFUSE":
                    case "ACCEPT":
                    case "QUALIFY":
                    case "DISQUALIFY":
                    case "ALL_LOT_QUALIFICATION":
                    case "LOT_QUALIFICATION":
                        // envelopeId and envelopeIndex must be non-null here; the bulk actions
                        // pass null and never reach this branch.
                        InitializeAndRefreshEnvelope(phaseId, envelopeId.Value, envelopeIndex.Value);
                        if (showInfoMessage)
                        {
                            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, TenderingMessages.ProcedureInboxEditOnEnvelopeDecisionMadeSuccess.Value);
                        }
                        break;

                    case "ACCEPT_AFTER_REFUSE":
                        // The redirect to Update carries the inbox's unique identifier and the
                        // selected phase id. The success message is added before the redirect is
                        // written.
                        using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
                        {
                            Dictionary<string, object> parameters = new Dictionary<string, object>();
                            parameters.Add("docUniqueIdentifier", Model.CurrentInbox.Value.UniqueIdentifier.Value);
                            parameters.Add(PHASE_ID_ARGUMENT_NAME, Model.SelectedPhaseId.Value.Value);
                            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, TenderingMessages.FinshAssessmentSucess.Value);
                            WriteRedirectToAction(htmlWriter, AreaName, ControllerName, "Update", parameters);
                        }
                        break;
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Refreshes one envelope inside a phase node the caller has already built, so it skips the
        /// backend reload done by the id-based overload.
        /// </summary>
        public ActionResult RefreshOtherEnvelopePhases(OpeningPhaseModelValueNode phase, long envelopeId, int envelopeIndex)
        {
            InitializeAndRefreshEnvelope(phase, envelopeId, envelopeIndex);

            return new EmptyResult();
        }

        #region Refresh

        /// <summary>
        /// Refreshes only the phase of the current action, using the action string already stored
        /// in the model.
        /// </summary>
        private void RefreshPhaseAndEnvelopes(long currentPhaseId, long? currentEnvelopeId, int? currentEnvelopeIndex)
        {
            //refresh the current phase containing envelopeId's phase
            OnEnvelopeActionMade(currentPhaseId, currentEnvelopeId, currentEnvelopeIndex);
        }

        /// <summary>
        /// First refreshes the current phase, then the phases of the other changed envelopes. The
        /// dictionary maps envelope id to phase id and is grouped by phase. For example {10→5,
        /// 11→5, 12→7} gives group 5 with envelopes 10 and 11 and group 7 with envelope 12.
        /// </summary>
        private void RefreshPhaseAndEnvelopes(long currentPhaseId, long? currentEnvelopeId, int? currentEnvelopeIndex, Dictionary<long, long> otherEnvelopeIdPhaseIdChanged)
        {
            //current phase and envelopeId
            RefreshPhaseAndEnvelopes(currentPhaseId, currentEnvelopeId, currentEnvelopeIndex);

            //other envelope and phase
            if (otherEnvelopeIdPhaseIdChanged != null && otherEnvelopeIdPhaseIdChanged.Count > 0)
            {
                //group by phase, for multiple envelope changed
                var groupedEnvelope = otherEnvelopeIdPhaseIdChanged.GroupBy(obj => obj.Value).ToList();
                foreach (var item in groupedEnvelope)
                {
                    long phaseId = item.Key;
                    // A null current envelope means a bulk action, so each affected phase is
                    // re-rendered once as a whole. Otherwise the phase is rebuilt once per group
                    // and each of its envelopes is refreshed.
                    if (currentEnvelopeId == null)
                    {
                        OnEnvelopeActionMade(phaseId, null, null);
                    }
                    else
                    {
                        OpeningPhaseModelValueNode phase = RecreatePhaseFromBE(phaseId);
                        List<KeyValuePair<long, long>> itemList = item.ToList();
                        foreach (KeyValuePair<long, long> entry in itemList)
                        {
                            // Every other envelope is refreshed with the current envelope's index,
                            // so currentEnvelopeIndex must be non-null whenever currentEnvelopeId
                            // is.
                            this.RefreshEnvelope(phase, entry.Key, currentEnvelopeIndex.Value);
                        }
                    }
                }
            }
        }

        #region Phase Update
        /// <summary>
        /// Rebuilds the phase from the backend, looks up its position among the phases, builds the
        /// envelopes repeater for it and renders that repeater.
        /// </summary>
        private void InitializeAndRefreshPhase(long phaseId)
        {
            OpeningPhaseModelValueNode phase = RecreatePhaseFromBE(phaseId);

            int phaseIndex = GetPhaseIndex(phaseId);
            MVCViewRepeater wrapper = InitializeEnvelopesElement(null, phase, phaseIndex);

            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
            {
                wrapper.Render(htmlWriter);
            }
        }
        #endregion

        #region Envelope Update
        /// <summary>
        /// Id-based overload: reloads the phase from the backend before refreshing the one
        /// envelope, so the rendered envelope reflects the state just saved.
        /// </summary>
        private void InitializeAndRefreshEnvelope(long phaseId, long envelopeId, int envelopeIndex)
        {
            OpeningPhaseModelValueNode phase = RecreatePhaseFromBE(phaseId);
            this.RefreshEnvelope(phase, envelopeId, envelopeIndex);
        }

        private void InitializeAndRefreshEnvelope(OpeningPhaseModelValueNode phase, long envelopeId, int envelopeIndex)
        {
            this.RefreshEnvelope(phase, envelopeId, envelopeIndex);
        }
        #endregion
        #endregion Refresh
    }
}
