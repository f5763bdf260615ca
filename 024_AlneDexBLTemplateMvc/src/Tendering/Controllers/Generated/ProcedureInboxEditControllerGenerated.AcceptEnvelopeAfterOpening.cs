   /*
    * Runs two POST actions for the procedure inbox edit screen and loads its model from the
    * tendering service. Both actions pass the same gates in order: a credit check, a before-action
    * hook, then an overridable Internal method that builds elements and view actions and renders
    * the view. After that come an after-action hook and a CreditViewAction call, made only when
    * the action succeeded. If a gate fails, a message is added and non-AJAX requests get the
    * current model re-rendered, while AJAX requests get an empty result.
    * AcceptEnvelopeAfterOpening first copies its arguments into fields so later steps can read
    * them.
    */
   using System;
using System.Dynamic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcBase.OutputCaching;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Translators;


using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.BackOfficeControlPanel;

using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Shared;

using Fenlalio.Translator.Services.Contracts;

using AlneDex.BLTemplate.Mvc;

using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.DocumentBeingModified;

using AlneDex.Services.Marketplace.Contracts.Common;

using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;


using AlneDex.CommonBusiness.Mvc.Common;






namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	/// <summary>
	/// Controller base with the generated methods for the ProcedureInboxEdit.
	/// </summary>
	public abstract partial class ProcedureInboxEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureInboxEditModel> {

		[AcceptVerbs(HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult AcceptEnvelopeAfterOpening(System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureInboxEditPerspectiveEnum> perspective, long? envelopeId, int? envelopeIndex, long? phaseId, int? phaseIndex) {

			// The four ids and indexes are stored before any gate runs, so the bound-argument hook
			// and the Internal method can use them without parameters; perspective is not stored.
			_acceptEnvelopeAfterOpeningEnvelopeId = envelopeId;
			_acceptEnvelopeAfterOpeningEnvelopeIndex = envelopeIndex;
			_acceptEnvelopeAfterOpeningPhaseId = phaseId;
			_acceptEnvelopeAfterOpeningPhaseIndex = phaseIndex;

			if (ModelStorageEnabled) {
				// This hook and the context URL update run only when model storage is enabled;
				// otherwise the stored fields are still set.
				ProcessAcceptEnvelopeAfterOpeningBoundArguments();
                UpdateCurrentContextUrl();
            }

			// EmptyResult is what an AJAX request receives when either gate fails, because only
			// non-AJAX branches replace it.
			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("ProcedureInboxEdit.AcceptEnvelopeAfterOpening")) {
				if (ExecuteBeforeActionMetaAction("AcceptEnvelopeAfterOpening")) {

				result = AcceptEnvelopeAfterOpeningInternal();

						ExecuteAfterActionMetaAction("AcceptEnvelopeAfterOpening");

							// CreditViewAction is reached only after the Internal method and the
							// after-action hook have run and IsActionSuccesful returns true; its
							// key is ScreenCode followed by
							// ".ProcedureInboxEdit.AcceptEnvelopeAfterOpening".
							if (IsActionSuccesful()) {
								Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureInboxEdit.AcceptEnvelopeAfterOpening", "ProcedureInboxEdit", "BusinessLine");
							}

				} else {
					AddExecuteBeforeActionFailedMessage("AcceptEnvelopeAfterOpening");
					if (!Request.IsAjaxRequest()) {
						// Elements are initialised before rendering so the re-shown page carries
						// the failure message added just above.
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			} else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;

		}

		protected virtual System.Web.Mvc.ActionResult AcceptEnvelopeAfterOpeningInternal() {

			InitializeElements();

			InitializeViewActions();

			return View(ViewName, Model);
		}

                    /// <summary>
                    /// Empty by default, so with model storage enabled nothing beyond the field
                    /// assignments is done with the arguments unless a subclass overrides this.
                    /// </summary>
                    protected virtual void ProcessAcceptEnvelopeAfterOpeningBoundArguments() {
		}

		/// <summary>
		/// Same gate sequence as AcceptEnvelopeAfterOpening, but no arguments are stored and the
		/// model storage step is skipped; perspective is not used.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult OpenEnvelopePhase(System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureInboxEditPerspectiveEnum> perspective) {

			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("ProcedureInboxEdit.OpenEnvelopePhase")) {
				if (ExecuteBeforeActionMetaAction("OpenEnvelopePhase")) {

				result = OpenEnvelopePhaseInternal();

						ExecuteAfterActionMetaAction("OpenEnvelopePhase");

							if (IsActionSuccesful()) {
								Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureInboxEdit.OpenEnvelopePhase", "ProcedureInboxEdit", "BusinessLine");
							}

				} else {
					AddExecuteBeforeActionFailedMessage("OpenEnvelopePhase");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			} else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;

		}

		protected virtual System.Web.Mvc.ActionResult OpenEnvelopePhaseInternal() {

			InitializeElements();

			InitializeViewActions();

			return View(ViewName, Model);
		}


		protected override void InitModelInternal() {
			// When AvoidCallingInitTransaction is set, no service call is made and the model is
			// left as it is.
			if (!AvoidCallingInitTransaction) {
				InitProcedureInboxEditModelResponseMessage response = null;

				using (TenderingServiceClient client = new TenderingServiceClient()) {
					InitProcedureInboxEditModelRequestMessage request = new InitProcedureInboxEditModelRequestMessage(CurrentUserContext);
					// The request starts from CurrentUserContext and is completed by
					// FillInitModelRequestMessage; the client is disposed before FillModel uses
					// the response.
					FillInitModelRequestMessage(request);

					response = client.InitProcedureInboxEditModel(request);
				}

				FillModel(response);

				// Assigned after FillModel, so this screen label value replaces any page name the
				// response may have set.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Inbox"));
			}
		}

	}
}
