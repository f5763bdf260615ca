/*
 * Responds to edits of the compliance amount and percentage fields on the procedure edit screen,
 * with one public action for each of thirteen fields: invest, repay, contract, wages, works,
 * service and goods. Every public action runs the same sequence. It makes sure a model exists,
 * writes the posted form values into it and refreshes reference data. It then checks credits and a
 * before-action hook, delegates to its protected virtual Internal counterpart, runs an
 * after-action hook, and charges a credit view only when the base class reports success. The
 * Internal methods here only rebuild the screen elements and render the view, and derived classes
 * can override them to react to the changed value.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
  using System.Web.Mvc;
  using AlneDex.BLTemplate.Mvc.Tendering.Models;
  using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.Services.Contracts.Common;
  using AlneDex.CommonBusiness.Mvc;
  using Fenlalio.CommonLibrary.MvcBase.Exceptions;
  using Fenlalio.CommonLibrary.MvcBase.Helpers;
  using Fenlalio.CommonLibrary.MvcLib.Helpers;
  using Fenlalio.CommonLibrary.Services.Contracts.Common.DataContracts;
  using AlneDex.Mvc.Community.Helpers;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
  using AlneDex.Mvc.Marketplace.Controllers;

	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {

    #region Script Content

    #region Events

/// <summary>
/// Handles a change of the invest value field. When model storage is off and no model is loaded
/// yet, a fresh one is built first, because every later step reads or writes Model.
/// </summary>
public ActionResult ComplianceInvestValueChanged(global::System.Web.Mvc.FormCollection frmData) {
			// With model storage enabled this branch is skipped, so Model is left as the base
			// class provides it.
			if (!(ModelStorageEnabled) && Model == null) {
				InitializeModel();
			}

			// The posted values go into the model before anything else, so the credit check, both
			// hooks and the Internal method all see the user's latest input.
			UpdateValueNodes(frmData);
            // Runs on every change event ahead of the credit check, so it happens even when the
            // action is later refused.
            MainFormUpdateReferenceDataVersionNorm();
			// This empty response is returned unchanged for AJAX requests that fail the credit or
			// before-action check, so such callers get no body.
			ActionResult result = new EmptyResult();
			// The checked key is the action name qualified with "ProcedureEdit." only. The charge
			// on success adds ScreenCode in front, so for a ScreenCode of "X" the charged key is
			// "X.ProcedureEdit.ComplianceInvestValueChanged".
			if (HasCreditsToPerformAction("ProcedureEdit.ComplianceInvestValueChanged")) {
					// A false return from the before-action meta action skips the Internal method,
					// the after hook and the charge entirely.
					if (ExecuteBeforeActionMetaAction("ComplianceInvestValueChanged")) {
						result = ComplianceInvestValueChangedInternal(frmData);
						// Runs only when the before hook passed, and before the success flag is
						// read on the next line.
						ExecuteAfterActionMetaAction("ComplianceInvestValueChanged");
						// When the action is not reported successful, no CreditViewAction call is
						// made even though the credit check passed.
						if (IsActionSuccesful()) {
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ComplianceInvestValueChanged", "ProcedureEdit", "BusinessLine");
						}
						}
					else {
						// The failure message is added for both AJAX and full requests, but only
						// full requests re-render the screen to display it.
						AddExecuteBeforeActionFailedMessage("ComplianceInvestValueChanged");
					// AJAX requests keep the empty result set above instead of receiving
					// re-rendered markup.
					if (!(Request.IsAjaxRequest())) {
						// InitializeElements always precedes View in these branches and in the
						// Internal methods, so keep that order when changing any of them.
						InitializeElements();
						result = View(ViewName, Model);
						}
					}
			}
			else {
				// Insufficient credits are treated like a vetoed action: a message, a full
				// re-render only for non-AJAX requests, and neither hook runs.
				AddCreditsInsufficientMessage();
					if (!(Request.IsAjaxRequest())) {
						InitializeElements();
						result = View(ViewName, Model);
					}
			}
			return result;
		}

/// <summary>
/// The default handling for the invest value change rebuilds elements and renders the current model
/// with no recalculation. An override's return value replaces the empty default as the response.
/// </summary>
protected virtual ActionResult ComplianceInvestValueChangedInternal(global::System.Web.Mvc.FormCollection frmData) {
			InitializeElements();
			return View(ViewName, Model);
		}

/// <summary>
/// Handles a repay percentage change with the same guard, form update, credit and hook sequence as
/// the invest value action, keyed by its own action name.
/// </summary>
public ActionResult ComplianceRepayPercentageChanged(global::System.Web.Mvc.FormCollection frmData) {
			if (!(ModelStorageEnabled) && Model == null) {
				InitializeModel();
			}

			UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			// The checked key here is "ProcedureEdit.ComplianceRepayPercentageChanged", and the
			// charged key on success is the same string with the ScreenCode prefix.
			if (HasCreditsToPerformAction("ProcedureEdit.ComplianceRepayPercentageChanged")) {
					if (ExecuteBeforeActionMetaAction("ComplianceRepayPercentageChanged")) {
						result = ComplianceRepayPercentageChangedInternal(frmData);
						ExecuteAfterActionMetaAction("ComplianceRepayPercentageChanged");
						if (IsActionSuccesful()) {
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ComplianceRepayPercentageChanged", "ProcedureEdit", "BusinessLine");
						}
						}
					else {
						AddExecuteBeforeActionFailedMessage("ComplianceRepayPercentageChanged");
					if (!(Request.IsAjaxRequest())) {
						InitializeElements();
						result = View(ViewName, Model);
						}
					}
			}
			else {
				AddCreditsInsufficientMessage();
					if (!(Request.IsAjaxRequest())) {
						InitializeElements();
						result = View(ViewName, Model);
					}
			}
			return result;
		}

/// <summary>
/// The default repay percentage handling only re-renders. When credits and the before hook allow
/// it, whatever an override returns becomes the response.
/// </summary>
protected virtual ActionResult ComplianceRepayPercentageChangedInternal(global::System.Web.Mvc.FormCollection frmData) {
			InitializeElements();
			return View(ViewName, Model);
		}

/// <summary>
/// Handles a repay value change. It is paired with the repay percentage action, but each posts
/// through its own endpoint and each refreshes reference data before its own credit check.
/// </summary>
public ActionResult ComplianceRepayValueChanged(global::System.Web.Mvc.FormCollection frmData) {
			if (!(ModelStorageEnabled) && Model == null) {
				InitializeModel();
			}

			UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.ComplianceRepayValueChanged")) {
					if (ExecuteBeforeActionMetaAction("ComplianceRepayValueChanged")) {
						result = ComplianceRepayValueChangedInternal(frmData);
						ExecuteAfterActionMetaAction("ComplianceRepayValueChanged");
						if (IsActionSuccesful()) {
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ComplianceRepayValueChanged", "ProcedureEdit", "BusinessLine");
						}
						}
					else {
						AddExecuteBeforeActionFailedMessage("ComplianceRepayValueChanged");
					if (!(Request.IsAjaxRequest())) {
						InitializeElements();
						result = View(ViewName, Model);
						}
					}
			}
			else {
				AddCreditsInsufficientMessage();
					if (!(Request.IsAjaxRequest())) {
						InitializeElements();
						result = View(ViewName, Model);
					}
			}
			return result;
		}

/// <summary>
/// The base behaviour for repay value re-renders the whole view from Model, which already holds the
/// values applied by UpdateValueNodes.
/// </summary>
protected virtual ActionResult ComplianceRepayValueChangedInternal(global::System.Web.Mvc.FormCollection frmData) {
			InitializeElements();
			return View(ViewName, Model);
		}

/// <summary>
/// Handles a contract percentage change. The action name appears five times in this method (credit
/// check, both hooks, charge key and failure message), so renaming the action means updating every
/// occurrence.
/// </summary>
public ActionResult ComplianceContractPercentageChanged(global::System.Web.Mvc.FormCollection frmData) {
			if (!(ModelStorageEnabled) && Model == null) {
				InitializeModel();
			}

			UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.ComplianceContractPercentageChanged")) {
					if (ExecuteBeforeActionMetaAction("ComplianceContractPercentageChanged")) {
						result = ComplianceContractPercentageChangedInternal(frmData);
						ExecuteAfterActionMetaAction("ComplianceContractPercentageChanged");
						if (IsActionSuccesful()) {
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ComplianceContractPercentageChanged", "ProcedureEdit", "BusinessLine");
						}
						}
					else {
						AddExecuteBeforeActionFailedMessage("ComplianceContractPercentageChanged");
					if (!(Request.IsAjaxRequest())) {
						InitializeElements();
						result = View(ViewName, Model);
						}
					}
			}
			else {
				AddCreditsInsufficientMessage();
					if (!(Request.IsAjaxRequest())) {
						InitializeElements();
						result = View(ViewName, Model);
					}
			}
			return result;
		}

/// <summary>
/// Override point for the contract percentage change; the base version performs no calculation.
/// </summary>
protected virtual ActionResult ComplianceContractPercentageChangedInternal(global::System.Web.Mvc.FormCollection frmData) {
			InitializeElements();
			return View(ViewName, Model);
		}

/// <summary>
/// Handles a contract value change through the same credit-checked, hook-wrapped sequence.
/// </summary>
public ActionResult ComplianceContractValueChanged(global::System.Web.Mvc.FormCollection frmData) {
			if (!(ModelStorageEnabled) && Model == null) {
				InitializeModel();
			}

			UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.ComplianceContractValueChanged")) {
					if (ExecuteBeforeActionMetaAction("ComplianceContractValueChanged")) {
						result = ComplianceContractValueChangedInternal(frmData);
						// As in the other actions, the after hook fires before IsActionSuccesful
						// is read, so the charge decision follows it.
						ExecuteAfterActionMetaAction("ComplianceContractValueChanged");
						if (IsActionSuccesful()) {
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ComplianceContractValueChanged", "ProcedureEdit", "BusinessLine");
						}
						}
					else {
						AddExecuteBeforeActionFailedMessage("ComplianceContractValueChanged");
					if (!(Request.IsAjaxRequest())) {
						InitializeElements();
						result = View(ViewName, Model);
						}
					}
			}
			else {
				AddCreditsInsufficientMessage();
					if (!(Request.IsAjaxRequest())) {
						InitializeElements();
						result = View(ViewName, Model);
					}
			}
			return result;
		}

/// <summary>
/// The default contract value handling returns the rendered view, which replaces the empty result
/// when the action proceeds.
/// </summary>
protected virtual ActionResult ComplianceContractValueChangedInternal(global::System.Web.Mvc.FormCollection frmData) {
			InitializeElements();
			return View(ViewName, Model);
		}

/// <summary>
/// Handles a wages percentage change. For AJAX requests refused by credits or the before hook, this
/// action returns the empty result created before the credit check.
/// </summary>
public ActionResult ComplianceWagesPercentageChanged(global::System.Web.Mvc.FormCollection frmData) {
			if (!(ModelStorageEnabled) && Model == null) {
				InitializeModel();
			}

			UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.ComplianceWagesPercentageChanged")) {
					if (ExecuteBeforeActionMetaAction("ComplianceWagesPercentageChanged")) {
						result = ComplianceWagesPercentageChangedInternal(frmData);
						ExecuteAfterActionMetaAction("ComplianceWagesPercentageChanged");
						if (IsActionSuccesful()) {
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ComplianceWagesPercentageChanged", "ProcedureEdit", "BusinessLine");
						}
						}
					else {
						AddExecuteBeforeActionFailedMessage("ComplianceWagesPercentageChanged");
					if (!(Request.IsAjaxRequest())) {
						InitializeElements();
						result = View(ViewName, Model);
						}
					}
			}
			else {
				AddCreditsInsufficientMessage();
					if (!(Request.IsAjaxRequest())) {
						InitializeElements();
						result = View(ViewName, Model);
					}
			}
			return result;
		}

/// <summary>
/// The base wages percentage handling leaves the model as UpdateValueNodes filled it and only
/// rebuilds elements for rendering.
/// </summary>
protected virtual ActionResult ComplianceWagesPercentageChangedInternal(global::System.Web.Mvc.FormCollection frmData) {
			InitializeElements();
			return View(ViewName, Model);
		}

/// <summary>
/// Handles a wages value change. Model initialization happens only when storage is disabled and no
/// model exists yet.
/// </summary>
public ActionResult ComplianceWagesValueChanged(global::System.Web.Mvc.FormCollection frmData) {
			if (!(ModelStorageEnabled) && Model == null) {
				InitializeModel();
			}

			UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.ComplianceWagesValueChanged")) {
					if (ExecuteBeforeActionMetaAction("ComplianceWagesValueChanged")) {
						result = ComplianceWagesValueChangedInternal(frmData);
						ExecuteAfterActionMetaAction("ComplianceWagesValueChanged");
						if (IsActionSuccesful()) {
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ComplianceWagesValueChanged", "ProcedureEdit", "BusinessLine");
						}
						}
					else {
						// The failure message is keyed by "ComplianceWagesValueChanged", the same
						// name passed to both meta-action hooks.
						AddExecuteBeforeActionFailedMessage("ComplianceWagesValueChanged");
					if (!(Request.IsAjaxRequest())) {
						InitializeElements();
						result = View(ViewName, Model);
						}
					}
			}
			else {
				AddCreditsInsufficientMessage();
					if (!(Request.IsAjaxRequest())) {
						InitializeElements();
						result = View(ViewName, Model);
					}
			}
			return result;
		}

/// <summary>
/// Override point for the wages value change; without an override the response is a plain
/// re-render.
/// </summary>
protected virtual ActionResult ComplianceWagesValueChangedInternal(global::System.Web.Mvc.FormCollection frmData) {
			InitializeElements();
			return View(ViewName, Model);
		}

/// <summary>
/// Handles a works percentage change. The credit check runs after the form values have been
/// applied, so a refused request has still changed Model.
/// </summary>
public ActionResult ComplianceWorksPercentageChanged(global::System.Web.Mvc.FormCollection frmData) {
			if (!(ModelStorageEnabled) && Model == null) {
				InitializeModel();
			}

			UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.ComplianceWorksPercentageChanged")) {
					if (ExecuteBeforeActionMetaAction("ComplianceWorksPercentageChanged")) {
						result = ComplianceWorksPercentageChangedInternal(frmData);
						ExecuteAfterActionMetaAction("ComplianceWorksPercentageChanged");
						if (IsActionSuccesful()) {
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ComplianceWorksPercentageChanged", "ProcedureEdit", "BusinessLine");
						}
						}
					else {
						AddExecuteBeforeActionFailedMessage("ComplianceWorksPercentageChanged");
					if (!(Request.IsAjaxRequest())) {
						InitializeElements();
						result = View(ViewName, Model);
						}
					}
			}
			else {
				AddCreditsInsufficientMessage();
					if (!(Request.IsAjaxRequest())) {
						InitializeElements();
						result = View(ViewName, Model);
					}
			}
			return result;
		}

/// <summary>
/// The default works percentage handling renders ViewName with the current model after rebuilding
/// elements.
/// </summary>
protected virtual ActionResult ComplianceWorksPercentageChangedInternal(global::System.Web.Mvc.FormCollection frmData) {
			InitializeElements();
			return View(ViewName, Model);
		}

/// <summary>
/// Handles a works value change. The charge key is built by concatenating ScreenCode with
/// ".ProcedureEdit.ComplianceWorksValueChanged".
/// </summary>
public ActionResult ComplianceWorksValueChanged(global::System.Web.Mvc.FormCollection frmData) {
			if (!(ModelStorageEnabled) && Model == null) {
				InitializeModel();
			}

			UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.ComplianceWorksValueChanged")) {
					if (ExecuteBeforeActionMetaAction("ComplianceWorksValueChanged")) {
						result = ComplianceWorksValueChangedInternal(frmData);
						ExecuteAfterActionMetaAction("ComplianceWorksValueChanged");
						if (IsActionSuccesful()) {
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ComplianceWorksValueChanged", "ProcedureEdit", "BusinessLine");
						}
						}
					else {
						AddExecuteBeforeActionFailedMessage("ComplianceWorksValueChanged");
					if (!(Request.IsAjaxRequest())) {
						InitializeElements();
						result = View(ViewName, Model);
						}
					}
			}
			else {
				// With insufficient credits the before-action hook is never consulted for this
				// action.
				AddCreditsInsufficientMessage();
					if (!(Request.IsAjaxRequest())) {
						InitializeElements();
						result = View(ViewName, Model);
					}
			}
			return result;
		}

/// <summary>
/// Override point for the works value change; the base version only re-renders.
/// </summary>
protected virtual ActionResult ComplianceWorksValueChangedInternal(global::System.Web.Mvc.FormCollection frmData) {
			InitializeElements();
			return View(ViewName, Model);
		}

/// <summary>
/// Handles a service percentage change. A false before hook yields the failure message and, for
/// full requests, a re-render of the unchanged screen.
/// </summary>
public ActionResult ComplianceServicePercentageChanged(global::System.Web.Mvc.FormCollection frmData) {
			if (!(ModelStorageEnabled) && Model == null) {
				InitializeModel();
			}

			UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.ComplianceServicePercentageChanged")) {
					if (ExecuteBeforeActionMetaAction("ComplianceServicePercentageChanged")) {
						result = ComplianceServicePercentageChangedInternal(frmData);
						ExecuteAfterActionMetaAction("ComplianceServicePercentageChanged");
						if (IsActionSuccesful()) {
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ComplianceServicePercentageChanged", "ProcedureEdit", "BusinessLine");
						}
						}
					else {
						AddExecuteBeforeActionFailedMessage("ComplianceServicePercentageChanged");
					if (!(Request.IsAjaxRequest())) {
						InitializeElements();
						result = View(ViewName, Model);
						}
					}
			}
			else {
				AddCreditsInsufficientMessage();
					if (!(Request.IsAjaxRequest())) {
						InitializeElements();
						result = View(ViewName, Model);
					}
			}
			return result;
		}

/// <summary>
/// The base service percentage handling does not read frmData, because its values were already
/// applied by UpdateValueNodes in the public action.
/// </summary>
protected virtual ActionResult ComplianceServicePercentageChangedInternal(global::System.Web.Mvc.FormCollection frmData) {
			InitializeElements();
			return View(ViewName, Model);
		}

/// <summary>
/// Handles a service value change, using the same sequence and its own action name for every credit
/// and hook call.
/// </summary>
public ActionResult ComplianceServiceValueChanged(global::System.Web.Mvc.FormCollection frmData) {
			if (!(ModelStorageEnabled) && Model == null) {
				InitializeModel();
			}

			UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.ComplianceServiceValueChanged")) {
					if (ExecuteBeforeActionMetaAction("ComplianceServiceValueChanged")) {
						result = ComplianceServiceValueChangedInternal(frmData);
						ExecuteAfterActionMetaAction("ComplianceServiceValueChanged");
						if (IsActionSuccesful()) {
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ComplianceServiceValueChanged", "ProcedureEdit", "BusinessLine");
						}
						}
					else {
						AddExecuteBeforeActionFailedMessage("ComplianceServiceValueChanged");
					if (!(Request.IsAjaxRequest())) {
						InitializeElements();
						result = View(ViewName, Model);
						}
					}
			}
			else {
				AddCreditsInsufficientMessage();
					if (!(Request.IsAjaxRequest())) {
						InitializeElements();
						result = View(ViewName, Model);
					}
			}
			return result;
		}

/// <summary>
/// The default service value handling returns a full view, even when the request came through AJAX
/// and passed all checks.
/// </summary>
protected virtual ActionResult ComplianceServiceValueChangedInternal(global::System.Web.Mvc.FormCollection frmData) {
			InitializeElements();
			return View(ViewName, Model);
		}

/// <summary>
/// Handles a goods percentage change. The final argument pair passed to CreditViewAction is the
/// same for all thirteen actions; only the action-specific key differs.
/// </summary>
public ActionResult ComplianceGoodsPercentageChanged(global::System.Web.Mvc.FormCollection frmData) {
			if (!(ModelStorageEnabled) && Model == null) {
				InitializeModel();
			}

			UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.ComplianceGoodsPercentageChanged")) {
					if (ExecuteBeforeActionMetaAction("ComplianceGoodsPercentageChanged")) {
						result = ComplianceGoodsPercentageChangedInternal(frmData);
						ExecuteAfterActionMetaAction("ComplianceGoodsPercentageChanged");
						if (IsActionSuccesful()) {
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ComplianceGoodsPercentageChanged", "ProcedureEdit", "BusinessLine");
						}
						}
					else {
						AddExecuteBeforeActionFailedMessage("ComplianceGoodsPercentageChanged");
					if (!(Request.IsAjaxRequest())) {
						InitializeElements();
						result = View(ViewName, Model);
						}
					}
			}
			else {
				AddCreditsInsufficientMessage();
					if (!(Request.IsAjaxRequest())) {
						InitializeElements();
						result = View(ViewName, Model);
					}
			}
			return result;
		}

/// <summary>
/// Override point for the goods percentage change; the base version rebuilds elements and renders.
/// </summary>
protected virtual ActionResult ComplianceGoodsPercentageChangedInternal(global::System.Web.Mvc.FormCollection frmData) {
			InitializeElements();
			return View(ViewName, Model);
		}

/// <summary>
/// Handles a goods value change. Like every action here, it returns EmptyResult only when an AJAX
/// request was refused.
/// </summary>
public ActionResult ComplianceGoodsValueChanged(global::System.Web.Mvc.FormCollection frmData) {
			if (!(ModelStorageEnabled) && Model == null) {
				InitializeModel();
			}

			UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ProcedureEdit.ComplianceGoodsValueChanged")) {
					if (ExecuteBeforeActionMetaAction("ComplianceGoodsValueChanged")) {
						result = ComplianceGoodsValueChangedInternal(frmData);
						ExecuteAfterActionMetaAction("ComplianceGoodsValueChanged");
						if (IsActionSuccesful()) {
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ComplianceGoodsValueChanged", "ProcedureEdit", "BusinessLine");
						}
						}
					else {
						AddExecuteBeforeActionFailedMessage("ComplianceGoodsValueChanged");
					if (!(Request.IsAjaxRequest())) {
						InitializeElements();
						result = View(ViewName, Model);
						}
					}
			}
			else {
				// Insufficient credits leave Model holding the posted values, which a full request
				// then shows in the re-rendered view.
				AddCreditsInsufficientMessage();
					if (!(Request.IsAjaxRequest())) {
						InitializeElements();
						result = View(ViewName, Model);
					}
			}
			return result;
		}

/// <summary>
/// The default goods value handling rebuilds the screen elements and renders the current model
/// without any calculation.
/// </summary>
protected virtual ActionResult ComplianceGoodsValueChangedInternal(global::System.Web.Mvc.FormCollection frmData) {
			InitializeElements();
			return View(ViewName, Model);
		}
#endregion

    #endregion

  }

}
