/*
 * Handles the procedure inbox action that qualifies or disqualifies every lot of a reply analysis
 * for one phase and envelope, and sets which lot rows can be edited when the lots grid is built.
 * The action copies its parameters into the shared Model and sends one update request to the
 * tendering service. It reports failures to the message panel and refreshes phases and envelopes
 * only after lines were changed. Grid initialization reads the same Model.SelectedPhaseId, may
 * store a Pending state for unassessed lots, and then hands off to the generated base
 * implementation.
 */
using TenderingServiceClient = AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Bind.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.ServiceContractMessages.Class;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Marketplace.Contracts.Community;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling.Exceptions;
using AlneDex.Services.Marketplace.Contracts.RolesAndPermissions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Forms;
using AlneDex.ProcurementProcedureProfile.Engine.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.TreeModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.CustomElements;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Enumerations;
using AlneDex.Services.RolesAndPermissions.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Profile.Forms;
using AlneDex.Mvc.Community.CustomElements;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.Common;
using System.Web.UI;
using AlneDex.Services.Community.Contracts.CompanyRoles;
using Fenlalio.CommonLibrary.MetaModels.Excel;
using System.Data;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.Archive.Client;
using AlneDex.Services.Marketplace.Contracts.RolesAndPermissions.CommonCompanyRoles;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.SOA.Exceptions;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureInboxEditController : ProcedureInboxEditControllerGenerated
    {
        #region ActionMethods

        /// <summary>
        /// Returns an EmptyResult in every case, so any visible change comes from messages added to
        /// the panel and from the model refresh, not from a rendered view.
        /// </summary>
        protected override ActionResult QualifyOrDisqualifyAllLotAssessmentStateInternal()
        {
            bool refreshModel = false;

            Dictionary<long, long> otherEnvelopeIdPhaseIdChanged = new Dictionary<long, long>();
            // The selection is written to the Model first because the request below and the later
            // refresh read phase and envelope from the Model rather than from the action
            // parameters. The EnvelopeAction marker records this as an all-lot qualification.
            Model.SelectedPhaseId.Value = QualifyOrDisqualifyAllLotAssessmentStatePhaseId;
            Model.SelectedEnvelopeId.Value = QualifyOrDisqualifyAllLotAssessmentStateEnvelopeId;
            Model.SelectedEnvelopeIndex.Value = QualifyOrDisqualifyAllLotAssessmentStateEnvelopeIndex;
            Model.SelectedPhaseIndex.Value = QualifyOrDisqualifyAllLotAssessmentStatePhaseIndex;
            Model.EnvelopeAction.Value = "ALL_LOT_QUALIFICATION";

            using (TenderingServiceClient tenderingServiceClient = new TenderingServiceClient())
            {
                UpdateLotAssessmentStateByPhaseEnvelopeRequestMessage updateLotAssessmentStateAndAwardQualificationRequestMessage = new UpdateLotAssessmentStateByPhaseEnvelopeRequestMessage(CurrentUserContext);

                updateLotAssessmentStateAndAwardQualificationRequestMessage.ReplyAnalysisIdentifier = QualifyOrDisqualifyAllLotAssessmentStateReplyAnalysisIdentifier;
                // Only the exact string QUALIFY maps to Qualified; any other value, for example
                // DISQUALIFY, a lowercase qualify or null, maps to Disqualified.
                updateLotAssessmentStateAndAwardQualificationRequestMessage.LotAssessmentState = QualifyOrDisqualifyAllLotAssessmentStateType == "QUALIFY" ? LotAssessmentStateEnumDataContract.Qualified : LotAssessmentStateEnumDataContract.Disqualified;
                updateLotAssessmentStateAndAwardQualificationRequestMessage.PhaseId = Model.SelectedPhaseId.Value.Value;
                updateLotAssessmentStateAndAwardQualificationRequestMessage.ProcedureInboxUniqueIdentifier = Model.CurrentInbox.Value.UniqueIdentifier.Value;
                updateLotAssessmentStateAndAwardQualificationRequestMessage.EnvelopeId = Model.SelectedEnvelopeId.Value.Value;
                UpdateLotAssessmentStateByPhaseEnvelopeResponseMessage changeLotAssessmentStateResponseMessage = tenderingServiceClient.UpdateLotAssessmentStateByPhaseEnvelope(updateLotAssessmentStateAndAwardQualificationRequestMessage);
                // A successful call that updated zero lines is treated as a no-op, with no refresh
                // and no message.
                if (changeLotAssessmentStateResponseMessage.Success && changeLotAssessmentStateResponseMessage.LinesUpdated > 0)
                {
                    refreshModel = true;
                    otherEnvelopeIdPhaseIdChanged = changeLotAssessmentStateResponseMessage.OtherEnvelopeIdPhaseIdChanged;
                }
                else if (!changeLotAssessmentStateResponseMessage.Success && changeLotAssessmentStateResponseMessage.ErrorMessage == "UpdateLotAssessmentStateAndAwardQualification_ExistingFinishedAward")
                {
                    // This one known error code is replaced by its translated text; every other
                    // failure falls through to the next branch and shows the service's raw error
                    // message.
                    AddMessageToPanel(MessageType.Error, TenderingMessages.UpdateLotAssessmentStateAndAwardQualification_ExistingFinishedAward.Value);
                }
                else if (!changeLotAssessmentStateResponseMessage.Success)
                {
                    AddMessageToPanel(MessageType.Error, changeLotAssessmentStateResponseMessage.ErrorMessage);
                }
            }

            // The refresh runs after the service client is disposed. It receives the other
            // envelope and phase id pairs the service reported as changed, which stay as the empty
            // dictionary unless the update succeeded and changed lines.
            if (refreshModel)
            {
                RefreshPhaseAndEnvelopes(Model.SelectedPhaseId.Value.Value, Model.SelectedEnvelopeId.Value, Model.SelectedEnvelopeIndex.Value, otherEnvelopeIdPhaseIdChanged);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Before the base builds the lots grid, this override fills in missing lot states and
        /// marks lots as disabled. It changes only IsEnabled flags and, for unassessed lots, the
        /// stored state, and leaves the grid construction to the base.
        /// </summary>
        public override MVCViewGrid InitializeReplyAnalysisLotsGridElement(
                    MVCViewElement parent,
                    InboxEnvelopeModelValueNode envelopesItem,
                    int rowIdxEnvelopes,
                    OpeningPhaseModelValueNode item,
                    int rowIdxAllEnvelopes)
        {
            // Collects ids of lots whose rows are disabled one by one further down; it is only
            // filled while the phase is in assessment.
            List<long> lotsNotYetReachedToPhase = new List<long>();

            if (envelopesItem.Value.ReplyAnalysisLots.HasValue)
            {
                if (item.Value.BaseState.Value == OpeningPhaseStateDataContract.InAssessment)
                {
                    foreach (var lotItem in envelopesItem.Value.ReplyAnalysisLots.Value)
                    {
                        // Lots last changed before the selected phase, or never changed, are the
                        // ones that may still need an initial state for this phase.
                        if (lotItem.Value.LastChangedInPhaseId.Value < Model.SelectedPhaseId.Value
                            || !lotItem.Value.LastChangedInPhaseId.HasValue)
                        {
                            var lotAssessmentState = lotItem.Value.LotAssessmentState.Value;
                            // A lot with no assessment state in a Pending phase is set to Pending
                            // both in the model and through ChangeLotAssessmentStateInDB, one lot
                            // per call, using Model.SelectedNextPhaseId and this envelope's reply
                            // analysis identifier. Lots that already have a state are left as they
                            // are.
                            if (!lotAssessmentState.HasValue)
                            {
                                if (item.Value.AssessmentState.Value == OpeningPhaseAssessmentStateDataContract.Pending)
                                {
                                    lotItem.Value.LotAssessmentState.Value = LotAssessmentStateEnumDataContract.Pending;
                                    ChangeLotAssessmentStateInDB(LotAssessmentStateEnumDataContract.Pending, new EntityIdListDataRecord(new long[] { lotItem.Value.Id.Value.Value }), Model.SelectedNextPhaseId.Value, envelopesItem.Value.ReplyAnalysisIdentifier.Value, new StringListDataRecord(new string[] { lotItem.Value.Identifier.Value }), envelopesItem.Value.Id.Value.Value);
                                }
                            }
                        }
                        else
                        {
                            if (lotItem.Value.LastChangedInPhaseId.Value < Model.SelectedPhaseId.Value
                                && lotItem.Value.LastChangedInPhaseId.Value != null)
                            {
                                if (lotItem.Value.LotAssessmentState.Value.Value != LotAssessmentStateEnumDataContract.Qualified)
                                {
                                    lotsNotYetReachedToPhase.Add(lotItem.Value.Id.Value.Value);
                                }
                            }
                        }
                    }
                }
            }
            {
                // Per-lot disabling applies only while the phase assessment is Pending and the
                // envelope is divisible, meaning IsIndivisible is unset or false. An indivisible
                // envelope, or a phase whose assessment is not Pending, goes to the else branch
                // instead.
                if (item.Value.AssessmentState.HasValue && (item.Value.AssessmentState.Value == OpeningPhaseAssessmentStateDataContract.Pending) && (!envelopesItem.Value.IsIndivisible.HasValue || !envelopesItem.Value.IsIndivisible.Value.Value))
                {
                    if (envelopesItem.Value.ReplyAnalysisLots.HasValue)
                    {
                        foreach (long lotIdItem in lotsNotYetReachedToPhase)
                        {
                            // Disables the row of each collected lot id and leaves the other lots
                            // editable.
                            envelopesItem.Value.ReplyAnalysisLots.Value.Where(o => o.Value.Id.Value.Value == lotIdItem).FirstOrDefault().IsEnabled = false;
                        }
                    }
                }
                else if (envelopesItem.Value.ReplyAnalysisLots.HasValue)
                {
                    // Here the whole lots collection is disabled at once instead of lot by lot.
                    envelopesItem.Value.ReplyAnalysisLots.Value.IsEnabled = false;
                }
            }


            // The base method is called last, after the states and IsEnabled flags above have been
            // set on the envelope node it receives.
            return base.InitializeReplyAnalysisLotsGridElement(parent, envelopesItem, rowIdxEnvelopes, item, rowIdxAllEnvelopes);
        }

        #endregion ActionMethods

        #region Deprecated

        /// <summary>
        /// Refills the model through CallInitTransactionToFillModel before refreshing, because
        /// RefreshAllPhaseLotGrids is given Model.SelectedPhaseId together with the caller's phase
        /// index.
        /// </summary>
        private void InitializeAndRefreshAllPhaseLotGrids(int phaseIndex)
        {
            CallInitTransactionToFillModel();
            RefreshAllPhaseLotGrids(Model.SelectedPhaseId.Value.Value, phaseIndex);
        }

        #endregion Deprecated
    }
}
