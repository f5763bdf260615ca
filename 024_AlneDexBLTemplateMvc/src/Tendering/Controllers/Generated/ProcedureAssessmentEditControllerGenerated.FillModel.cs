/*
 * Copies the data in an InitProcedureAssessmentEditModelResponseMessage into the controller's
 * Model, one property at a time. Each property gets its response value either directly or through
 * a models adapter's Transform, which receives the model's current value along with the response
 * data. OriginalValue is then set to match Value, so the property starts out unchanged from what
 * was loaded. A null response value, or a null or empty collection, leaves the model's existing
 * value in place. Two public-visibility flags are always overwritten, and OnAfterFillModel runs
 * once every property has been handled.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureAssessmentEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureAssessmentEditModel>
    {
        /// <summary>
        /// Populates the model.
        /// </summary>
        protected virtual void FillModel(InitProcedureAssessmentEditModelResponseMessage resp)
        {
            // CurrentStep is the only property here that goes through
            // ProcedureProfileModelsAdapter; the others use TenderingModelsAdapter or
            // CommonModelsAdapter. Transform is given the model's current value as well as the
            // response data, and its result replaces Value.
            if (resp.CurrentStep != null)
            {
                Model.CurrentStep.Value = ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value, resp.CurrentStep);
                // Assigning OriginalValue from the new Value makes the two agree right after
                // loading, so the freshly filled state is the baseline for this property.
                Model.CurrentStep.OriginalValue = Model.CurrentStep.Value;
            }
            if (resp.CurrentAssessment != null)
            {
                Model.CurrentAssessment.Value = TenderingModelsAdapter.Transform(Model.CurrentAssessment.Value, resp.CurrentAssessment);
                Model.CurrentAssessment.OriginalValue = Model.CurrentAssessment.Value;
            }
            // Collections must be both non-null and non-empty to be copied. For example, if
            // ReplyAnalysis arrives with Count 0, the model keeps whatever list it already held
            // rather than being cleared.
            if (resp.ReplyAnalysis != null && resp.ReplyAnalysis.Count > 0)
            {
                Model.ReplyAnalysis.Value = TenderingModelsAdapter.Transform(Model.ReplyAnalysis.Value, resp.ReplyAnalysis);
                Model.ReplyAnalysis.OriginalValue = Model.ReplyAnalysis.Value;
            }
            if (resp.CurrentInbox != null)
            {
                Model.CurrentInbox.Value = TenderingModelsAdapter.Transform(Model.CurrentInbox.Value, resp.CurrentInbox);
                Model.CurrentInbox.OriginalValue = Model.CurrentInbox.Value;
            }
            if (resp.CurrentReply != null)
            {
                Model.CurrentReply.Value = TenderingModelsAdapter.Transform(Model.CurrentReply.Value, resp.CurrentReply);
                Model.CurrentReply.OriginalValue = Model.CurrentReply.Value;
            }
            // Identifiers and plain values such as this one are assigned directly, with no adapter
            // involved.
            if (resp.CurrentReplyUniqueIdentifier != null)
            {
                Model.CurrentReplyUniqueIdentifier.Value = resp.CurrentReplyUniqueIdentifier;
                Model.CurrentReplyUniqueIdentifier.OriginalValue = Model.CurrentReplyUniqueIdentifier.Value;
            }
            if (resp.CurrentBiddersRepliesList != null)
            {
                Model.CurrentBiddersRepliesList.Value = TenderingModelsAdapter.Transform(Model.CurrentBiddersRepliesList.Value, resp.CurrentBiddersRepliesList);
                Model.CurrentBiddersRepliesList.OriginalValue = Model.CurrentBiddersRepliesList.Value;
            }
            if (resp.CurrentRequestUniqueIdentifier != null)
            {
                Model.CurrentRequestUniqueIdentifier.Value = resp.CurrentRequestUniqueIdentifier;
                Model.CurrentRequestUniqueIdentifier.OriginalValue = Model.CurrentRequestUniqueIdentifier.Value;
            }
            // Follows the same rule as ReplyAnalysis: an empty ReplyAnalysisBidAssessment list
            // leaves the earlier model value untouched.
            if (resp.ReplyAnalysisBidAssessment != null && resp.ReplyAnalysisBidAssessment.Count > 0)
            {
                Model.ReplyAnalysisBidAssessment.Value = TenderingModelsAdapter.Transform(Model.ReplyAnalysisBidAssessment.Value, resp.ReplyAnalysisBidAssessment);
                Model.ReplyAnalysisBidAssessment.OriginalValue = Model.ReplyAnalysisBidAssessment.Value;
            }
            if (resp.OpeningPhases != null && resp.OpeningPhases.Count > 0)
            {
                Model.OpeningPhases.Value = TenderingModelsAdapter.Transform(Model.OpeningPhases.Value, resp.OpeningPhases);
                Model.OpeningPhases.OriginalValue = Model.OpeningPhases.Value;
            }
            // The nullable value is read into a local first, and only a non-null value reaches the
            // model. The effect is the same as testing the response property directly.
            bool? displayReceiptBeforeOpening = resp.DisplayReceiptBeforeOpening;
            if (displayReceiptBeforeOpening != null)
            {
                Model.DisplayReceiptBeforeOpening.Value = resp.DisplayReceiptBeforeOpening;
                Model.DisplayReceiptBeforeOpening.OriginalValue = Model.DisplayReceiptBeforeOpening.Value;
            }
            // DocumentsSelection goes through CommonModelsAdapter instead of the tendering
            // adapter. Like the other collections here, it is skipped when empty.
            if (resp.DocumentsSelection != null && resp.DocumentsSelection.Count > 0)
            {
                Model.DocumentsSelection.Value = CommonModelsAdapter.Transform(Model.DocumentsSelection.Value, resp.DocumentsSelection);
                Model.DocumentsSelection.OriginalValue = Model.DocumentsSelection.Value;
            }
            if (resp.CurrentProcedureAssessment != null)
            {
                Model.CurrentProcedureAssessment.Value = TenderingModelsAdapter.Transform(Model.CurrentProcedureAssessment.Value, resp.CurrentProcedureAssessment);
                Model.CurrentProcedureAssessment.OriginalValue = Model.CurrentProcedureAssessment.Value;
            }
            if (resp.SupplierName != null)
            {
                Model.SupplierName.Value = resp.SupplierName;
                Model.SupplierName.OriginalValue = Model.SupplierName.Value;
            }
            if (resp.TaskApprovalModelKey != null)
            {
                Model.TaskApprovalModelKey.Value = resp.TaskApprovalModelKey;
                Model.TaskApprovalModelKey.OriginalValue = Model.TaskApprovalModelKey.Value;
            }
            if (resp.ProcedureInboxUniqueIdentifier != null)
            {
                Model.ProcedureInboxUniqueIdentifier.Value = resp.ProcedureInboxUniqueIdentifier;
                Model.ProcedureInboxUniqueIdentifier.OriginalValue = Model.ProcedureInboxUniqueIdentifier.Value;
            }
            // ActionInEdition is adapted by TenderingModelsAdapter like the other structured
            // objects, and is skipped when the response carries null.
            if (resp.ActionInEdition != null)
            {
                Model.ActionInEdition.Value = TenderingModelsAdapter.Transform(Model.ActionInEdition.Value, resp.ActionInEdition);
                Model.ActionInEdition.OriginalValue = Model.ActionInEdition.Value;
            }
            if (resp.AcceptanceJustification != null)
            {
                Model.AcceptanceJustification.Value = resp.AcceptanceJustification;
                Model.AcceptanceJustification.OriginalValue = Model.AcceptanceJustification.Value;
            }
            // HasValue shows that SelectedAcceptanceState is a nullable value type. When it holds
            // no value, the model keeps its previous selection, which may then be out of step with
            // a newly loaded AcceptanceStates list.
            if (resp.SelectedAcceptanceState.HasValue)
            {
                Model.SelectedAcceptanceState.Value = resp.SelectedAcceptanceState;
                Model.SelectedAcceptanceState.OriginalValue = Model.SelectedAcceptanceState.Value;
            }
            if (resp.AcceptanceStates != null && resp.AcceptanceStates.Count > 0)
            {
                Model.AcceptanceStates.Value = TenderingModelsAdapter.Transform(Model.AcceptanceStates.Value, resp.AcceptanceStates);
                Model.AcceptanceStates.OriginalValue = Model.AcceptanceStates.Value;
            }
            // The lot, envelope and phase selections each come as an id and an index that are
            // checked separately. If the response supplies only one half of a pair, the other half
            // keeps its previous model value.
            if (resp.SelectedLotId != null)
            {
                Model.SelectedLotId.Value = resp.SelectedLotId;
                Model.SelectedLotId.OriginalValue = Model.SelectedLotId.Value;
            }
            if (resp.SelectedLotIndex != null)
            {
                Model.SelectedLotIndex.Value = resp.SelectedLotIndex;
                Model.SelectedLotIndex.OriginalValue = Model.SelectedLotIndex.Value;
            }
            if (resp.SelectedEnvelopeId != null)
            {
                Model.SelectedEnvelopeId.Value = resp.SelectedEnvelopeId;
                Model.SelectedEnvelopeId.OriginalValue = Model.SelectedEnvelopeId.Value;
            }
            if (resp.SelectedEnvelopeIndex != null)
            {
                Model.SelectedEnvelopeIndex.Value = resp.SelectedEnvelopeIndex;
                Model.SelectedEnvelopeIndex.OriginalValue = Model.SelectedEnvelopeIndex.Value;
            }
            if (resp.SelectedPhaseIndex != null)
            {
                Model.SelectedPhaseIndex.Value = resp.SelectedPhaseIndex;
                Model.SelectedPhaseIndex.OriginalValue = Model.SelectedPhaseIndex.Value;
            }
            if (resp.SelectedPhaseId != null)
            {
                Model.SelectedPhaseId.Value = resp.SelectedPhaseId;
                Model.SelectedPhaseId.OriginalValue = Model.SelectedPhaseId.Value;
            }
            if (resp.AssessmentDocUniqueName != null)
            {
                Model.AssessmentDocUniqueName.Value = resp.AssessmentDocUniqueName;
                Model.AssessmentDocUniqueName.OriginalValue = Model.AssessmentDocUniqueName.Value;
            }
            // The disclaimer texts are copied as they stand whenever they are non-null.
            if (resp.DisclaimerBiddersList != null)
            {
                Model.DisclaimerBiddersList.Value = resp.DisclaimerBiddersList;
                Model.DisclaimerBiddersList.OriginalValue = Model.DisclaimerBiddersList.Value;
            }
            // BiddersListIsPublic has no null or HasValue guard, so the response value overwrites
            // the model on every call, whatever it holds.
            Model.BiddersListIsPublic.Value = resp.BiddersListIsPublic;
            Model.BiddersListIsPublic.OriginalValue = Model.BiddersListIsPublic.Value;
            if (resp.DisclaimerBiddersProposalsList != null)
            {
                Model.DisclaimerBiddersProposalsList.Value = resp.DisclaimerBiddersProposalsList;
                Model.DisclaimerBiddersProposalsList.OriginalValue = Model.DisclaimerBiddersProposalsList.Value;
            }
            // BiddersProposalsListIsPublic is likewise written without a guard, so the response
            // value replaces the model value each time.
            Model.BiddersProposalsListIsPublic.Value = resp.BiddersProposalsListIsPublic;
            Model.BiddersProposalsListIsPublic.OriginalValue = Model.BiddersProposalsListIsPublic.Value;
            // Uses the same nullable-local pattern as DisplayReceiptBeforeOpening: a null
            // BiddersListIsPublished keeps the model's previous value.
            bool? biddersListIsPublished = resp.BiddersListIsPublished;
            if (biddersListIsPublished != null)
            {
                Model.BiddersListIsPublished.Value = resp.BiddersListIsPublished;
                Model.BiddersListIsPublished.OriginalValue = Model.BiddersListIsPublished.Value;
            }
            // Same pattern again. BiddersRepliesListIsPublished and BiddersListIsPublished are
            // checked on their own, so one can change while the other stays as it was.
            bool? biddersRepliesListIsPublished = resp.BiddersRepliesListIsPublished;
            if (biddersRepliesListIsPublished != null)
            {
                Model.BiddersRepliesListIsPublished.Value = resp.BiddersRepliesListIsPublished;
                Model.BiddersRepliesListIsPublished.OriginalValue = Model.BiddersRepliesListIsPublished.Value;
            }
            // The buyer and supplier process codes are separate guarded copies; either may be
            // updated while the other keeps its old value.
            if (resp.ProcessCodeBuyer != null)
            {
                Model.ProcessCodeBuyer.Value = resp.ProcessCodeBuyer;
                Model.ProcessCodeBuyer.OriginalValue = Model.ProcessCodeBuyer.Value;
            }
            if (resp.ProcessCodeSupplier != null)
            {
                Model.ProcessCodeSupplier.Value = resp.ProcessCodeSupplier;
                Model.ProcessCodeSupplier.OriginalValue = Model.ProcessCodeSupplier.Value;
            }
            // ProcedureTimeZoneCode is copied as given whenever it is non-null.
            if (resp.ProcedureTimeZoneCode != null)
            {
                Model.ProcedureTimeZoneCode.Value = resp.ProcedureTimeZoneCode;
                Model.ProcedureTimeZoneCode.OriginalValue = Model.ProcedureTimeZoneCode.Value;
            }
            // The hook runs only after every property, with its OriginalValue, has been assigned,
            // so an override sees the fully populated model. It is called even when the response
            // supplied no values at all.
            OnAfterFillModel();
        }
    }
}
