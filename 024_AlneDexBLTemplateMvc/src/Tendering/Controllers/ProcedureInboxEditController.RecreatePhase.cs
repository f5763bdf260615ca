/*
 * Rebuilds the selected phase or envelope node for the procedure inbox edit screen and handles
 * phase selection and lot assessment changes. A node can be built from the selection fields kept
 * on Model, taken from Model's own phase list, or loaded from the tendering service. The handlers
 * write the posted selection into Model first. Service and refresh helpers then read those same
 * fields, so the assignments must come before the calls. Each service call opens its own
 * TenderingServiceClient in a using block. A failed lot assessment update adds a warning to the
 * message panel.
 */
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using TenderingServiceClient = AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels.ProcedureInboxEdit.Nodes;
using AlneDex.BLTemplate.MVC.Helpers;
using AlneDex.BLTemplate.Services.Contracts.Common.CommonConfiguration;
using AlneDex.BLTemplate.Services.Contracts.Common.Enums;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Articles;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Parsing.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Guid = System.Guid;
using MessageType = Fenlalio.CommonLibrary.Messages.MessageType;
using ProcedureInboxModel = AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureInboxModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class ProcedureInboxEditController : ProcedureInboxEditControllerGenerated
	{
		/// <summary>
		/// Builds a bare phase node that holds only the index and id copied from Model's selection
		/// fields, with no other phase data.
		/// </summary>
		private OpeningPhaseModelValueNode RecreatePhase()
		{
			var selectedPhase = new OpeningPhaseModelValueNode
			{
				Value = new OpeningPhaseModel()
			};
			selectedPhase.Value.PhaseIndex.Value = Model.SelectedPhaseIndex.Value;
			selectedPhase.Value.Id.Value = Model.SelectedPhaseId.Value;
			return selectedPhase;
		}

		/// <summary>
		/// Returns the first phase in Model.OpeningPhases whose Id equals SelectedPhaseId, or null
		/// when no phase matches.
		/// </summary>
		private OpeningPhaseModelValueNode RecreatePhaseFromModel()
		{
		    var selectedPhase =
		        Model.OpeningPhases.Value.Where(o => o.Value.Id.Value == Model.SelectedPhaseId.Value).FirstOrDefault();
		    return selectedPhase;
		}

		/// <summary>
		/// Loads the full phase for phaseId from the tendering service, but takes its index from
		/// Model.SelectedPhaseIndex rather than from the response.
		/// </summary>
		private OpeningPhaseModelValueNode RecreatePhaseFromBE(long phaseId)
		{
			var selectedPhase = new OpeningPhaseModelValueNode
			{
				Value = new OpeningPhaseModel()
			};
			using (var client = new TenderingServiceClient())
			{
				var serviceRequestMsg = new GetOpeningPhaseByPhaseIdRequestMessage(CurrentUserContext){PhaseId = phaseId};
				GetOpeningPhaseByPhaseIdResponseMessage serviceResponseMsg =
					client.GetOpeningPhaseByPhaseId(serviceRequestMsg);
				// Transform returns a new model that replaces the placeholder created above, so
				// nothing set on the placeholder survives this line.
				selectedPhase.Value = TenderingModelsAdapter.Transform(null, serviceResponseMsg.OpeningPhase);
			}

		    // The index is set only after the transform, because setting it earlier would be lost
		    // when Value is replaced.
		    selectedPhase.Value.PhaseIndex.Value = Model.SelectedPhaseIndex.Value;
			return selectedPhase;
		}

		/// <summary>
		/// Like RecreatePhase, copies only the acceptance state, index and id of the selected
		/// envelope from Model.
		/// </summary>
		private InboxEnvelopeModelValueNode RecreateEnvelope()
		{
			var selectedEnvelope = new InboxEnvelopeModelValueNode();
			selectedEnvelope.Value = new InboxEnvelopeModel();
			selectedEnvelope.Value.AcceptanceState.Value = Model.SelectedAcceptanceState.Value;
			selectedEnvelope.Value.EnvelopeIndex.Value = Model.SelectedEnvelopeIndex.Value;
			selectedEnvelope.Value.Id.Value = Model.SelectedEnvelopeId.Value;
			return selectedEnvelope;
		}

		protected override ActionResult SelectPhaseInternal()
		{
			// Saves the posted phase id as the current selection before the toolbar and grids are
			// refreshed.
			Model.SelectedPhaseId.Value = SelectPhasePhaseId.Value;
			
			RefreshToolbar();

			// Lot grids are rebuilt only when a phase index was posted and HasLots is both set and
			// true. In any other case only the toolbar refresh happens.
			if (SelectPhasePhaseIndex != null && Model.HasLots.HasValue && Model.HasLots.Value.Value)
			{
				Model.OpeningPhases.Value = null;
				// The posted phase index is one-based and the grid helper takes a zero-based one,
				// so a posted index of 2 becomes 1.
				InitializeAndRefreshAllPhaseLotGrids(SelectPhasePhaseIndex.Value - 1);
			}

			return new EmptyResult();
		}
        
		private void CallInitTransactionToFillModel()
		{
			// When AvoidCallingInitTransaction is set, Model is left as posted and no service call
			// is made.
			if (!AvoidCallingInitTransaction)
			{
				InitProcedureInboxEditModelResponseMessage serviceResponseMsg = null;
				using (var client = new TenderingServiceClient())
				{
					var serviceRequestMsg = new InitProcedureInboxEditModelRequestMessage(CurrentUserContext)
					{
						DocUniqueIdentifier = Model.CurrentInbox.Value.UniqueIdentifier.Value,
						PhaseId = Model.SelectedPhaseId.Value
					};
					serviceResponseMsg = client.InitProcedureInboxEditModel(serviceRequestMsg);

				}

				// The model is filled after the client is disposed, and the page name is then
				// reset from the screen label, with "Procedure Inbox" passed in as well.
				FillModel(serviceResponseMsg);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Inbox"));
			}
		}

		/// <summary>
		/// Finds the row whose key equals phaseId and parses its string value as an int. It returns
		/// 0 when RowIndexOfEnvelope has no value.
		/// </summary>
		private int GetPhaseIndex(long phaseId)
		{
			if (Model.RowIndexOfEnvelope.HasValue)
			{
				var values = Model.RowIndexOfEnvelope.Value;
				var phaseRow = values.Where(o => o.Value.Key.Value.Value == phaseId).FirstOrDefault();
				return Int32.Parse(phaseRow.Value.Value.Value);
			}

			return 0;
		}

		protected override ActionResult ChangeLotAssessmentStateInternal()
		{
			// The envelope and phase selection is stored on Model before the update, so that the
			// refresh below reads the same values.
			Model.SelectedEnvelopeId.Value = ChangeLotAssessmentStateEnvelopeItemId;
			Model.SelectedEnvelopeIndex.Value = ChangeLotAssessmentStateEnvelopeIndex;
			Model.SelectedPhaseIndex.Value = ChangeLotAssessmentStatePhaseIndex;
			Model.EnvelopeAction.Value = "LOT_QUALIFICATION";

		    // The single chosen lot is wrapped in one-element id and identifier lists, as the
		    // update method expects.
		    Dictionary<long, long> changedEnvelopeIdPhaseId =
		        ChangeLotAssessmentStateInDB(ChangeLotAssessmentStateChoosenState.Value, new EntityIdListDataRecord(new long[] { ChangeLotAssessmentStateLotId.Value }), Model.SelectedPhaseId.Value,
		    ChangeLotAssessmentStateReplyAnalysisIdentifier, new StringListDataRecord(new string[] { ChangeLotAssessmentStateLotIdentifier }), ChangeLotAssessmentStateEnvelopeItemId.Value);
			
            // The refresh receives the map of other envelopes whose phase the service reported as
            // changed, keyed by envelope id.
            RefreshPhaseAndEnvelopes(Model.SelectedPhaseId.Value.Value, Model.SelectedEnvelopeId.Value, Model.SelectedEnvelopeIndex.Value, changedEnvelopeIdPhaseId);

			return new EmptyResult();
		}

	    private Dictionary<long, long> ChangeLotAssessmentStateInDB(
            LotAssessmentStateEnumDataContract assessmentStateState, EntityIdListDataRecord lotIds,
            long? phaseId, string replyAnalysisIdentifier, StringListDataRecord lotIdentifiers, long envelopeId)
	    {
	        // Starts from an empty map, so the caller has a non-null map unless the service
	        // returns none.
	        Dictionary<long, long> changedEnvelopeIdPhaseId = new Dictionary<long, long>();
	        using (var client = new TenderingServiceClient())
	        {
	            UpdateLotAssessmentStateAndAwardQualificationRequestMessage serviceRequestMsg =
	                new UpdateLotAssessmentStateAndAwardQualificationRequestMessage(CurrentUserContext)
	                {
	                    AssessmentState = assessmentStateState,
	                    LotIds = lotIds,
                        LotIdentifiers = lotIdentifiers,
	                    PhaseId = phaseId.Value,
	                    ReplyAnalysisIdentifier = replyAnalysisIdentifier,
                        ProcedureInboxIdentifier = Model.CurrentInbox.Value.UniqueIdentifier.Value,
                        EnvelopeId = envelopeId
	                };
	            UpdateLotAssessmentStateAndAwardQualificationResponseMessage serviceResponseMsg =
                    client.UpdateLotAssessmentStateAndAwardQualification(serviceRequestMsg);
	            if (!serviceResponseMsg.Success)
	            {
	                // The finished-award error is shown with its own text; any other failure shows
	                // the service's error message. Both are shown as warnings.
	                if (serviceResponseMsg.ErrorMessage ==
                        "UpdateLotAssessmentStateAndAwardQualification_ExistingFinishedAward")
	                    AddMessageToPanel(MessageType.Warning,
	                        TenderingMessages.UpdateLotAssessmentStateAndAwardQualification_ExistingFinishedAward.Value);
	                else
	                    AddMessageToPanel(MessageType.Warning, serviceResponseMsg.ErrorMessage);
                }

                // The changed-envelope map is taken from the response even when Success is false,
                // so the caller refreshes with whatever the service returned.
                changedEnvelopeIdPhaseId = serviceResponseMsg.OtherEnvelopeIdPhaseIdChanged;

	        }

	        return changedEnvelopeIdPhaseId;
        }
    }
}
