/*
 * Implements the inbox screen's GET actions for notes, phase and envelope selection, opening,
 * publishing, bid assessment and lot qualification. Nearly every action follows the same path. It
 * copies its query arguments into per-action fields, and when model storage is on it runs an
 * overridable hook and then UpdateCurrentContextUrl. It then checks credits and the before
 * meta-action, calls the overridable Internal method, runs the after meta-action, and charges
 * credits only on success. CheckDecryptionState is the exception: it skips the credit and
 * meta-action gates and renders the auto-refresh element itself.
 */
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.ApplicationCommons.Models.Behavior;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.DTO;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc.Attributes;
using Fenlalio.ReferenceData.Mvc.ClientAjaxManager;
using Fenlalio.ReferenceData.Mvc.Manager;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controlador gerado para o ecrã Inbox
	/// </summary>
	public abstract partial class ProcedureInboxEditControllerGenerated: ProcedureDocumentControllerBase<ProcedureInboxEditModel>
	{
		#region Elements Methods
		/// <summary>
		/// Ação visualiza
		/// </summary>
		[HttpGet]
		public ActionResult RemoveNote(ProcedureInboxEditPerspectiveEnum? perspective, long? id, int? noteIndex, long? envelopeId, int? envelopeIndex, int? phaseIndex)
		{
			// The arguments go into fields before the storage check, so Internal overrides can
			// read them even when model storage is off. A missing query value arrives as null.
			_removeNoteId = id;
			_removeNoteNoteIndex = noteIndex;
			_removeNoteEnvelopeId = envelopeId;
			_removeNoteEnvelopeIndex = envelopeIndex;
			_removeNotePhaseIndex = phaseIndex;

			// The bound-arguments hook and the URL update run only when model storage is enabled.
			// Otherwise the action goes straight to the credit check.
			if (ModelStorageEnabled)
			{
				// Does nothing by default. An override runs after the fields are set and before
				// the context URL is updated, so it can act on the stored arguments.
				ProcessRemoveNoteBoundArguments();

				UpdateCurrentContextUrl();
			}

			// Failure paths keep this EmptyResult for Ajax requests, so an Ajax caller gets no
			// view, only the added message.
			ActionResult retResult = new EmptyResult();
			// The credit check uses the key without the screen prefix, unlike the charge below.
			if (HasCreditsToPerformAction("ProcedureInboxEdit.RemoveNote"))
			{
				// A false result here means RemoveNoteInternal and the after meta-action are both
				// skipped.
				if (ExecuteBeforeActionMetaAction("RemoveNote"))
				{
					retResult = RemoveNoteInternal();

					// Runs whether or not the Internal call succeeded. Only the credit charge
					// below depends on IsActionSuccesful.
					ExecuteAfterActionMetaAction("RemoveNote");

					if (IsActionSuccesful())
					{
						// The charge key is prefixed with ScreenCode: a ScreenCode of "Inbox"
						// gives "Inbox.ProcedureInboxEdit.RemoveNote". A failed action is never
						// charged.
						CreditManagementHelper.CreditViewAction(this, $"{this.ScreenCode}.ProcedureInboxEdit.RemoveNote", "ProcedureInboxEdit", "BusinessLine");
					}
				}
				else
				{
					// For a non-Ajax request with a failed before meta-action, the message is
					// added and the page is rendered again with the current model.
					AddExecuteBeforeActionFailedMessage("RemoveNote");
					if (!Request.IsAjaxRequest())
					{
						// Only the elements are initialized on this path. InitializeViewActions is
						// not called, unlike in RemoveNoteInternal.
						InitializeElements();
						retResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				// With no credits, neither meta-action runs and nothing is charged. A non-Ajax
				// request still gets the view back with the message.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retResult = View(ViewName, Model);
				}
			}

			return retResult;
		}

		/// <summary>
		/// Default body re-initializes elements and view actions, then renders ViewName with the
		/// current Model. Overrides replace the whole result returned to the caller.
		/// </summary>
		protected virtual ActionResult RemoveNoteInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Empty by default. It is reached only when ModelStorageEnabled is true.
		/// </summary>
		protected virtual void ProcessRemoveNoteBoundArguments()
		{
		}

		/// <summary>
		/// Ação visualiza
		/// </summary>
		[HttpGet]
		public ActionResult SetCurrentSelection(ProcedureInboxEditPerspectiveEnum? perspective, long? envelopeId, int? envelopeIndex, int? phaseIndex)
		{
			// Envelope id, envelope index and phase index are kept for SetCurrentSelectionInternal
			// and its bound-arguments hook.
			_setCurrentSelectionEnvelopeId = envelopeId;
			_setCurrentSelectionEnvelopeIndex = envelopeIndex;
			_setCurrentSelectionPhaseIndex = phaseIndex;

			if (ModelStorageEnabled)
			{
				ProcessSetCurrentSelectionBoundArguments();

				UpdateCurrentContextUrl();
			}

			ActionResult retResult = new EmptyResult();
			// The remaining steps repeat the RemoveNote pattern under the "SetCurrentSelection"
			// keys.
			if (HasCreditsToPerformAction("ProcedureInboxEdit.SetCurrentSelection"))
			{
				if (ExecuteBeforeActionMetaAction("SetCurrentSelection"))
				{
					retResult = SetCurrentSelectionInternal();

					ExecuteAfterActionMetaAction("SetCurrentSelection");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, $"{this.ScreenCode}.ProcedureInboxEdit.SetCurrentSelection", "ProcedureInboxEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SetCurrentSelection");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retResult = View(ViewName, Model);
				}
			}

			return retResult;
		}

		/// <summary>
		/// Default result is the full view, identical to the other view-returning actions.
		/// </summary>
		protected virtual ActionResult SetCurrentSelectionInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessSetCurrentSelectionBoundArguments()
		{
		}

		/// <summary>
		/// Ação visualiza
		/// </summary>
		[ProcedureInboxEditExecuteOpenAuthorization]
		[HttpGet]
		public ActionResult ExecuteOpen(ProcedureInboxEditPerspectiveEnum? perspective)
		{
			// Takes no arguments besides perspective, so there is no bound-arguments hook or
			// context URL update. The credit gate is the first step.
			ActionResult retResult = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureInboxEdit.ExecuteOpen"))
			{
				// The before and after meta-actions are identified by the plain action name,
				// without the screen prefix.
				if (ExecuteBeforeActionMetaAction("ExecuteOpen"))
				{
					retResult = ExecuteOpenInternal();

					ExecuteAfterActionMetaAction("ExecuteOpen");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, $"{this.ScreenCode}.ProcedureInboxEdit.ExecuteOpen", "ProcedureInboxEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ExecuteOpen");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retResult = View(ViewName, Model);
				}
			}

			return retResult;
		}

		/// <summary>
		/// Overriding this is where the open operation itself would be placed. The default only
		/// re-renders the view.
		/// </summary>
		protected virtual ActionResult ExecuteOpenInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Ação executa
		/// </summary>
		[HttpGet]
		[ProcedureInboxEditExecutePrepareOpenPhaseAuthorization]
		public ActionResult ExecutePrepareOpenPhase(ProcedureInboxEditPerspectiveEnum? perspective)
		{
			// Same shape as ExecuteOpen, with its own authorization attribute applied before the
			// body runs.
			ActionResult retResult = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureInboxEdit.ExecutePrepareOpenPhase"))
			{
				if (ExecuteBeforeActionMetaAction("ExecutePrepareOpenPhase"))
				{
					retResult = ExecutePrepareOpenPhaseInternal();

					ExecuteAfterActionMetaAction("ExecutePrepareOpenPhase");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, $"{this.ScreenCode}.ProcedureInboxEdit.ExecutePrepareOpenPhase", "ProcedureInboxEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ExecutePrepareOpenPhase");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retResult = View(ViewName, Model);
				}
			}

			return retResult;
		}

		protected virtual ActionResult ExecutePrepareOpenPhaseInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Ação visualiza
		/// </summary>
		[HttpGet]
		public ActionResult RetryOpenCurrentPhase(ProcedureInboxEditPerspectiveEnum? perspective)
		{
			// Unlike ExecuteOpen and ExecutePrepareOpenPhase, this action carries no authorization
			// attribute. Only the credit and meta-action gates guard it.
			ActionResult retResult = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureInboxEdit.RetryOpenCurrentPhase"))
			{
				if (ExecuteBeforeActionMetaAction("RetryOpenCurrentPhase"))
				{
					retResult = RetryOpenCurrentPhaseInternal();

					ExecuteAfterActionMetaAction("RetryOpenCurrentPhase");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, $"{this.ScreenCode}.ProcedureInboxEdit.RetryOpenCurrentPhase", "ProcedureInboxEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RetryOpenCurrentPhase");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retResult = View(ViewName, Model);
				}
			}

			return retResult;
		}

		/// <summary>
		/// The default re-renders the view without retrying anything; an override supplies the
		/// behaviour.
		/// </summary>
		protected virtual ActionResult RetryOpenCurrentPhaseInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Ação executa
		/// </summary>
		[HttpGet]
		[ProcedureInboxEditPublishBiddersListAuthorization]
		public ActionResult PublishBiddersList(ProcedureInboxEditPerspectiveEnum? perspective)
		{
			// Same credit, meta-action and charge sequence, keyed "PublishBiddersList".
			ActionResult retResult = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureInboxEdit.PublishBiddersList"))
			{
				if (ExecuteBeforeActionMetaAction("PublishBiddersList"))
				{
					retResult = PublishBiddersListInternal();

					ExecuteAfterActionMetaAction("PublishBiddersList");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, $"{this.ScreenCode}.ProcedureInboxEdit.PublishBiddersList", "ProcedureInboxEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("PublishBiddersList");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retResult = View(ViewName, Model);
				}
			}

			return retResult;
		}

		protected virtual ActionResult PublishBiddersListInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Ação executa
		/// </summary>
		[HttpGet]
		[ProcedureInboxEditPublishBiddersRepliesListAuthorization]
		public ActionResult PublishBiddersRepliesList(ProcedureInboxEditPerspectiveEnum? perspective)
		{
			// Same sequence, keyed "PublishBiddersRepliesList" and guarded by its own
			// authorization attribute.
			ActionResult retResult = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureInboxEdit.PublishBiddersRepliesList"))
			{
				if (ExecuteBeforeActionMetaAction("PublishBiddersRepliesList"))
				{
					retResult = PublishBiddersRepliesListInternal();

					ExecuteAfterActionMetaAction("PublishBiddersRepliesList");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, $"{this.ScreenCode}.ProcedureInboxEdit.PublishBiddersRepliesList", "ProcedureInboxEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("PublishBiddersRepliesList");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retResult = View(ViewName, Model);
				}
			}

			return retResult;
		}

		protected virtual ActionResult PublishBiddersRepliesListInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Ação executa
		/// </summary>
		[HttpGet]
		public ActionResult BidsAssessment(ProcedureInboxEditPerspectiveEnum? perspective)
		{
			// No authorization attribute here; the credit and meta-action gates are the only
			// checks in this body.
			ActionResult retResult = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureInboxEdit.BidsAssessment"))
			{
				if (ExecuteBeforeActionMetaAction("BidsAssessment"))
				{
					retResult = BidsAssessmentInternal();

					ExecuteAfterActionMetaAction("BidsAssessment");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, $"{this.ScreenCode}.ProcedureInboxEdit.BidsAssessment", "ProcedureInboxEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("BidsAssessment");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retResult = View(ViewName, Model);
				}
			}

			return retResult;
		}

		protected virtual ActionResult BidsAssessmentInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Ação visualiza
		/// </summary>
		[HttpGet]
		public ActionResult SelectPhase(ProcedureInboxEditPerspectiveEnum? perspective, long? phaseId, int? phaseIndex)
		{
			// Only phase id and phase index are bound. SelectPhaseInternal overrides read them
			// from these fields.
			_selectPhasePhaseId = phaseId;
			_selectPhasePhaseIndex = phaseIndex;

			if (ModelStorageEnabled)
			{
				ProcessSelectPhaseBoundArguments();

				UpdateCurrentContextUrl();
			}

			ActionResult retResult = new EmptyResult();
			// From here the flow matches RemoveNote, with "SelectPhase" as the action name.
			if (HasCreditsToPerformAction("ProcedureInboxEdit.SelectPhase"))
			{
				if (ExecuteBeforeActionMetaAction("SelectPhase"))
				{
					retResult = SelectPhaseInternal();

					ExecuteAfterActionMetaAction("SelectPhase");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, $"{this.ScreenCode}.ProcedureInboxEdit.SelectPhase", "ProcedureInboxEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SelectPhase");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retResult = View(ViewName, Model);
				}
			}

			return retResult;
		}

		protected virtual ActionResult SelectPhaseInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Runs only with model storage enabled, before the context URL update.
		/// </summary>
		protected virtual void ProcessSelectPhaseBoundArguments()
		{
		}

		/// <summary>
		/// Ação visualiza
		/// </summary>
		[HttpGet]
		public ActionResult CheckDecryptionState(ProcedureInboxEditPerspectiveEnum? perspective, long? phaseId)
		{
			// The phase id is stored, then the optional hook and URL update run as in the other
			// actions.
			_checkDecryptionStatePhaseId = phaseId;

			if (ModelStorageEnabled)
			{
				ProcessCheckDecryptionStateBoundArguments();

				UpdateCurrentContextUrl();
			}

			// Credit and meta-action checks are not applied here. The auto-refresh element is
			// built before Internal runs, so an override can change it.
			InitializeAwardCreationAutoRefreshElement();
			// The flag is set before rendering, so the output is produced in its auto-refresh
			// state.
			_arfAwardCreationAutoRefresh.OnAutoRefresh = true;

			// Internal is called after the element is prepared but before it is rendered. Changes
			// an override makes to _arfAwardCreationAutoRefresh therefore reach the output.
			ActionResult retResult = CheckDecryptionStateInternal();

			// The writer is disposed right after the element is written to it.
			using (HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				_arfAwardCreationAutoRefresh.Render(writer);
			}

			// The returned result is whatever Internal produced, separate from the markup written
			// through the writer.
			return retResult;
		}

		/// <summary>
		/// Returns EmptyResult by default, so the response content comes from the rendered
		/// auto-refresh element.
		/// </summary>
		protected virtual ActionResult CheckDecryptionStateInternal()
		{
			return new EmptyResult();
		}

		protected virtual void ProcessCheckDecryptionStateBoundArguments()
		{
		}

		/// <summary>
		/// Ação visualiza
		/// </summary>
		[HttpGet]
		public ActionResult ChangeLotAssessmentState(ProcedureInboxEditPerspectiveEnum? perspective, AlneDex.Services.Marketplace.Contracts.Tendering.LotAssessmentStateEnumDataContract? choosenState, long? lotId, int? envelopeIndex, int? phaseIndex, string replyAnalysisIdentifier, 
			string lotIdentifier, long? envelopeItemId)
		{
			// Seven arguments are stored, among them the two string identifiers. Either string may
			// be null when absent from the query.
			_changeLotAssessmentStateChoosenState = choosenState;
			_changeLotAssessmentStateLotId = lotId;
			_changeLotAssessmentStateEnvelopeIndex = envelopeIndex;
			_changeLotAssessmentStatePhaseIndex = phaseIndex;
			_changeLotAssessmentStateReplyAnalysisIdentifier = replyAnalysisIdentifier;
			_changeLotAssessmentStateLotIdentifier = lotIdentifier;
			_changeLotAssessmentStateEnvelopeItemId = envelopeItemId;

			if (ModelStorageEnabled)
			{
				ProcessChangeLotAssessmentStateBoundArguments();

				UpdateCurrentContextUrl();
			}

			ActionResult retResult = new EmptyResult();
			// The gating and charging below match the other actions, with
			// "ChangeLotAssessmentState" as the key.
			if (HasCreditsToPerformAction("ProcedureInboxEdit.ChangeLotAssessmentState"))
			{
				if (ExecuteBeforeActionMetaAction("ChangeLotAssessmentState"))
				{
					retResult = ChangeLotAssessmentStateInternal();

					ExecuteAfterActionMetaAction("ChangeLotAssessmentState");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, $"{this.ScreenCode}.ProcedureInboxEdit.ChangeLotAssessmentState", "ProcedureInboxEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangeLotAssessmentState");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retResult = View(ViewName, Model);
				}
			}

			return retResult;
		}

		/// <summary>
		/// The default does not change any assessment state. It only re-renders the view from the
		/// current Model.
		/// </summary>
		protected virtual ActionResult ChangeLotAssessmentStateInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessChangeLotAssessmentStateBoundArguments()
		{
		}

		/// <summary>
		/// Ação visualiza
		/// </summary>
		[HttpGet]
		public ActionResult QualifyOrDisqualifyAllLotAssessmentState(ProcedureInboxEditPerspectiveEnum? perspective, string replyAnalysisIdentifier, int? envelopeIndex, int? phaseIndex, long? phaseId, string type, long? envelopeId)
		{
			// The type string and identifiers are stored as received, with no validation.
			// Interpreting type is left to overrides of the Internal method.
			_qualifyOrDisqualifyAllLotAssessmentStateReplyAnalysisIdentifier = replyAnalysisIdentifier;
			_qualifyOrDisqualifyAllLotAssessmentStateEnvelopeIndex = envelopeIndex;
			_qualifyOrDisqualifyAllLotAssessmentStatePhaseIndex = phaseIndex;
			_qualifyOrDisqualifyAllLotAssessmentStatePhaseId = phaseId;
			_qualifyOrDisqualifyAllLotAssessmentStateType = type;
			_qualifyOrDisqualifyAllLotAssessmentStateEnvelopeId = envelopeId;

			if (ModelStorageEnabled)
			{
				ProcessQualifyOrDisqualifyAllLotAssessmentStateBoundArguments();

				UpdateCurrentContextUrl();
			}

			ActionResult retResult = new EmptyResult();
			// Follows the shared sequence: credit check, before meta-action, Internal, after
			// meta-action, then a charge only on success.
			if (HasCreditsToPerformAction("ProcedureInboxEdit.QualifyOrDisqualifyAllLotAssessmentState"))
			{
				if (ExecuteBeforeActionMetaAction("QualifyOrDisqualifyAllLotAssessmentState"))
				{
					retResult = QualifyOrDisqualifyAllLotAssessmentStateInternal();

					ExecuteAfterActionMetaAction("QualifyOrDisqualifyAllLotAssessmentState");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, $"{this.ScreenCode}.ProcedureInboxEdit.QualifyOrDisqualifyAllLotAssessmentState", "ProcedureInboxEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("QualifyOrDisqualifyAllLotAssessmentState");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retResult = View(ViewName, Model);
				}
			}

			return retResult;
		}

		/// <summary>
		/// The default re-renders the view. Qualifying or disqualifying lots happens only in an
		/// override.
		/// </summary>
		protected virtual ActionResult QualifyOrDisqualifyAllLotAssessmentStateInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Empty hook, called only when ModelStorageEnabled is true.
		/// </summary>
		protected virtual void ProcessQualifyOrDisqualifyAllLotAssessmentStateBoundArguments()
		{
		}
		#endregion
	}
}
