/*
 * Handles postbacks sent when compliance fields change on the change-request settings screen. Each
 * public POST action first brings the shared Model up to date: it creates the model if needed,
 * copies the posted form values into it and refreshes reference data. It then runs a credit check
 * and a before-action meta hook, calls its overridable Internal method, runs the after-action hook
 * and charges credits only if the action succeeded. When a check fails, the action adds a message,
 * re-renders ViewName for normal requests and returns an empty result for Ajax requests. Every
 * action follows this same sequence with a different action name.
 */
using System.Web.Mvc;
using AlneDex.BusinessItemLibrary.MVC.Helpers;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.MetaModel;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcBase.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.MetaModels;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MetaModels.Validation;
using AlneDex.DataSheetManager.Entities;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Entities;
using AlneDex.CommonBusiness.Services.Contracts.Translator;
using AlneDex.Archive.Client;
using AlneDex.DataSheetManager.Manager;
using Fenlalio.CommonLibrary.MetaModels.Attributes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel> {

		/// <summary>
		/// Overridable hook; the default rebuilds the view elements from the current Model and
		/// renders ViewName, so an override can react to the change and still fall back on base.
		/// </summary>
		protected virtual ActionResult ComplianceWagesPercentageChangedInternal(FormCollection frmData) {
			InitializeElements();
			return View(ViewName, Model);
		} 
		
		/// <summary>
		/// POST action for the wages value field; the steps here are the same in every action
		/// below, so this one is commented in most detail.
		/// </summary>
		[HttpPost]
		public ActionResult ComplianceWagesValueChanged(FormCollection frmData) {
			// A new model is built only when model storage is off and no model exists yet;
			// otherwise the existing Model is reused, so the updates below always have a model to
			// write into.
			if (!ModelStorageEnabled && Model == null)
				InitializeModel(false);
			// Posted values are applied before any check, so even a refused action re-renders with
			// the user's latest input rather than the old values.
			UpdateValueNodes(frmData);
			// Runs after the value update so the reference data refresh works on the newly posted
			// values.
			MainFormUpdateReferenceDataVersionNorm();
			// EmptyResult is the default response. Only the non-Ajax failure branches replace it,
			// so a refused Ajax request gets an empty body plus whatever messages were added.
			ActionResult actionResult = new EmptyResult();
			// The credit key is the controller prefix plus the action name, without ScreenCode.
			// The charge below adds ScreenCode in front, so the checked key and the charged key
			// are different strings.
			if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ComplianceWagesValueChanged")) {
				// The meta hook is keyed by the bare action name; a false result skips the
				// Internal method, the after hook and the credit charge.
				if (ExecuteBeforeActionMetaAction("ComplianceWagesValueChanged")) {
					// The Internal result becomes the response for both Ajax and normal requests,
					// so an override that returns JSON or a partial view is passed through
					// unchanged.
					actionResult = ComplianceWagesValueChangedInternal(frmData);
					// Runs after the Internal method whatever it returned, and before the success
					// test, so anything the after hook records is counted by IsActionSuccesful.
					ExecuteAfterActionMetaAction("ComplianceWagesValueChanged");
					// Credits are charged only on success, under the key
					// "{ScreenCode}.ChangeRequestSettingsForAmendmentSupport.ComplianceWagesValueChanged";
					// with ScreenCode "S1" this gives
					// "S1.ChangeRequestSettingsForAmendmentSupport.ComplianceWagesValueChanged",
					// along with CONTROLLER_NAME and "BusinessLine".
					if (IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.ChangeRequestSettingsForAmendmentSupport.ComplianceWagesValueChanged", CONTROLLER_NAME, "BusinessLine");
				}
				else {
					// Records why the hook refused; for Ajax requests this message is the only
					// feedback, because the result stays empty.
					AddExecuteBeforeActionFailedMessage("ComplianceWagesValueChanged");
					if (!Request.IsAjaxRequest()) {
						// Elements must be rebuilt before View, because this path never reaches
						// the Internal method that would otherwise rebuild them.
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else {
				// With too few credits, neither meta hook nor the Internal method runs, and no
				// credits are charged.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					// Same re-render as the hook-failure path; the Model still holds the values
					// applied above.
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			// Single exit point; each branch above only assigns actionResult.
			return actionResult;
		}

		/// <summary>
		/// Default does nothing beyond re-rendering; override it to recalculate dependent fields
		/// after the wages value changes.
		/// </summary>
		protected virtual ActionResult ComplianceWagesValueChangedInternal(FormCollection frmData) {
			InitializeElements();
			return View(ViewName, Model);
		}


		/// <summary>
		/// Default hook for the works quality field; it has the same shape as every other Internal
		/// method in this class.
		/// </summary>
		protected virtual ActionResult ComplianceWorksQualityChangedInternal(FormCollection frmData) {
			InitializeElements();
			return View(ViewName, Model);
		} 
		
		/// <summary>
		/// Works quality action; the string "ComplianceWorksQualityChanged" appears in the credit
		/// keys, both meta hooks and the failure message, so a rename must change all of them
		/// together.
		/// </summary>
		[HttpPost]
		public ActionResult ComplianceWorksQualityChanged(FormCollection frmData) {
			if (!ModelStorageEnabled && Model == null)
				InitializeModel(false);
			// Called unconditionally, so a model that was just created is filled from the form
			// before the checks run.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult actionResult = new EmptyResult();
			if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ComplianceWorksQualityChanged")) {
				if (ExecuteBeforeActionMetaAction("ComplianceWorksQualityChanged")) {
					// The frmData passed here is the same collection already applied to the model,
					// so an override can read raw fields without them having to be mapped again.
					actionResult = ComplianceWorksQualityChangedInternal(frmData);
					ExecuteAfterActionMetaAction("ComplianceWorksQualityChanged");
					if (IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.ChangeRequestSettingsForAmendmentSupport.ComplianceWorksQualityChanged", CONTROLLER_NAME, "BusinessLine");
				}
				else {
					// The failure message uses the bare action name, the same key passed to the
					// before hook.
					AddExecuteBeforeActionFailedMessage("ComplianceWorksQualityChanged");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else {
				// Message only; the model changes made above are kept and shown again to non-Ajax
				// callers.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}

		/// <summary>
		/// Default hook for the works percentage field.
		/// </summary>
		protected virtual ActionResult ComplianceWorksPercentageChangedInternal(FormCollection frmData) {
			InitializeElements();
			return View(ViewName, Model);
		} 
		
		/// <summary>
		/// Works percentage action; it runs the same create, update, check, hook and charge
		/// sequence as the wages value action.
		/// </summary>
		[HttpPost]
		public ActionResult ComplianceWorksPercentageChanged(FormCollection frmData) {
			if (!ModelStorageEnabled && Model == null)
				InitializeModel(false);
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult actionResult = new EmptyResult();
			if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ComplianceWorksPercentageChanged")) {
				if (ExecuteBeforeActionMetaAction("ComplianceWorksPercentageChanged")) {
					// An override that throws here skips the after hook and the credit charge,
					// because no try/finally surrounds the call.
					actionResult = ComplianceWorksPercentageChangedInternal(frmData);
					ExecuteAfterActionMetaAction("ComplianceWorksPercentageChanged");
					if (IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.ChangeRequestSettingsForAmendmentSupport.ComplianceWorksPercentageChanged", CONTROLLER_NAME, "BusinessLine");
				}
				else {
					// The next step depends on IsAjaxRequest, which reads request headers;
					// partial-page callers receive an EmptyResult.
					AddExecuteBeforeActionFailedMessage("ComplianceWorksPercentageChanged");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}

		/// <summary>
		/// Default hook for the works value field.
		/// </summary>
		protected virtual ActionResult ComplianceWorksValueChangedInternal(FormCollection frmData) {
			InitializeElements();
			return View(ViewName, Model);
		} 
		
		/// <summary>
		/// Works value action.
		/// </summary>
		[HttpPost]
		public ActionResult ComplianceWorksValueChanged(FormCollection frmData) {
			if (!ModelStorageEnabled && Model == null)
				InitializeModel(false);
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult actionResult = new EmptyResult();
			// The credit check happens after the model update, so a refused request has still
			// changed the model held in Model.
			if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ComplianceWorksValueChanged")) {
				if (ExecuteBeforeActionMetaAction("ComplianceWorksValueChanged")) {
					actionResult = ComplianceWorksValueChangedInternal(frmData);
					ExecuteAfterActionMetaAction("ComplianceWorksValueChanged");
					if (IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.ChangeRequestSettingsForAmendmentSupport.ComplianceWorksValueChanged", CONTROLLER_NAME, "BusinessLine");
				}
				else {
					AddExecuteBeforeActionFailedMessage("ComplianceWorksValueChanged");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}

		/// <summary>
		/// Default hook for the service quality field.
		/// </summary>
		protected virtual ActionResult ComplianceServiceQualityChangedInternal(FormCollection frmData) {
			InitializeElements();
			return View(ViewName, Model);
		} 
		
		/// <summary>
		/// Service quality action.
		/// </summary>
		[HttpPost]
		public ActionResult ComplianceServiceQualityChanged(FormCollection frmData) {
			if (!ModelStorageEnabled && Model == null)
				InitializeModel(false);
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult actionResult = new EmptyResult();
			// A false credit check goes to the insufficient-credits branch; the hook-failure
			// branch is reached only when credits are sufficient.
			if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ComplianceServiceQualityChanged")) {
				if (ExecuteBeforeActionMetaAction("ComplianceServiceQualityChanged")) {
					actionResult = ComplianceServiceQualityChangedInternal(frmData);
					ExecuteAfterActionMetaAction("ComplianceServiceQualityChanged");
					if (IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.ChangeRequestSettingsForAmendmentSupport.ComplianceServiceQualityChanged", CONTROLLER_NAME, "BusinessLine");
				}
				else {
					AddExecuteBeforeActionFailedMessage("ComplianceServiceQualityChanged");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}

		/// <summary>
		/// Default hook for the service percentage field.
		/// </summary>
		protected virtual ActionResult ComplianceServicePercentageChangedInternal(FormCollection frmData) {
			InitializeElements();
			return View(ViewName, Model);
		} 
		
		/// <summary>
		/// Service percentage action.
		/// </summary>
		[HttpPost]
		public ActionResult ComplianceServicePercentageChanged(FormCollection frmData) {
			if (!ModelStorageEnabled && Model == null)
				InitializeModel(false);
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult actionResult = new EmptyResult();
			// The check key and the CreditViewAction key differ only by the ScreenCode prefix;
			// keep both in step when renaming the action.
			if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ComplianceServicePercentageChanged")) {
				if (ExecuteBeforeActionMetaAction("ComplianceServicePercentageChanged")) {
					actionResult = ComplianceServicePercentageChangedInternal(frmData);
					ExecuteAfterActionMetaAction("ComplianceServicePercentageChanged");
					if (IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.ChangeRequestSettingsForAmendmentSupport.ComplianceServicePercentageChanged", CONTROLLER_NAME, "BusinessLine");
				}
				else {
					AddExecuteBeforeActionFailedMessage("ComplianceServicePercentageChanged");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}

		/// <summary>
		/// Default hook for the service value field.
		/// </summary>
		protected virtual ActionResult ComplianceServiceValueChangedInternal(FormCollection frmData) {
			InitializeElements();
			return View(ViewName, Model);
		} 
		
		/// <summary>
		/// Service value action.
		/// </summary>
		[HttpPost]
		public ActionResult ComplianceServiceValueChanged(FormCollection frmData) {
			if (!ModelStorageEnabled && Model == null)
				InitializeModel(false);
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult actionResult = new EmptyResult();
			// The before hook sees the model after the form update and reference refresh, so it
			// can validate the new values.
			if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ComplianceServiceValueChanged")) {
				if (ExecuteBeforeActionMetaAction("ComplianceServiceValueChanged")) {
					actionResult = ComplianceServiceValueChangedInternal(frmData);
					ExecuteAfterActionMetaAction("ComplianceServiceValueChanged");
					if (IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.ChangeRequestSettingsForAmendmentSupport.ComplianceServiceValueChanged", CONTROLLER_NAME, "BusinessLine");
				}
				else {
					AddExecuteBeforeActionFailedMessage("ComplianceServiceValueChanged");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}

		/// <summary>
		/// Default hook for the goods quality field.
		/// </summary>
		protected virtual ActionResult ComplianceGoodsQualityChangedInternal(FormCollection frmData) {
			InitializeElements();
			return View(ViewName, Model);
		} 
		
		/// <summary>
		/// Goods quality action.
		/// </summary>
		[HttpPost]
		public ActionResult ComplianceGoodsQualityChanged(FormCollection frmData) {
			if (!ModelStorageEnabled && Model == null)
				InitializeModel(false);
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult actionResult = new EmptyResult();
			// If the before hook refuses, the Internal override below is never called, so logic
			// placed only there will not run on refusal.
			if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ComplianceGoodsQualityChanged")) {
				if (ExecuteBeforeActionMetaAction("ComplianceGoodsQualityChanged")) {
					actionResult = ComplianceGoodsQualityChangedInternal(frmData);
					ExecuteAfterActionMetaAction("ComplianceGoodsQualityChanged");
					if (IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.ChangeRequestSettingsForAmendmentSupport.ComplianceGoodsQualityChanged", CONTROLLER_NAME, "BusinessLine");
				}
				else {
					AddExecuteBeforeActionFailedMessage("ComplianceGoodsQualityChanged");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}

		/// <summary>
		/// Default hook for the goods percentage field.
		/// </summary>
		protected virtual ActionResult ComplianceGoodsPercentageChangedInternal(FormCollection frmData) {
			InitializeElements();
			return View(ViewName, Model);
		} 
		
		/// <summary>
		/// Goods percentage action.
		/// </summary>
		[HttpPost]
		public ActionResult ComplianceGoodsPercentageChanged(FormCollection frmData) {
			if (!ModelStorageEnabled && Model == null)
				InitializeModel(false);
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult actionResult = new EmptyResult();
			// Evaluated once per request; no retry or partial charge happens on failure.
			if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ComplianceGoodsPercentageChanged")) {
				if (ExecuteBeforeActionMetaAction("ComplianceGoodsPercentageChanged")) {
					actionResult = ComplianceGoodsPercentageChangedInternal(frmData);
					ExecuteAfterActionMetaAction("ComplianceGoodsPercentageChanged");
					if (IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.ChangeRequestSettingsForAmendmentSupport.ComplianceGoodsPercentageChanged", CONTROLLER_NAME, "BusinessLine");
				}
				else {
					AddExecuteBeforeActionFailedMessage("ComplianceGoodsPercentageChanged");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}

		/// <summary>
		/// Default hook for the goods value field.
		/// </summary>
		protected virtual ActionResult ComplianceGoodsValueChangedInternal(FormCollection frmData) {
			InitializeElements();
			return View(ViewName, Model);
		} 
		
		/// <summary>
		/// Goods value action.
		/// </summary>
		[HttpPost]
		public ActionResult ComplianceGoodsValueChanged(FormCollection frmData) {
			if (!ModelStorageEnabled && Model == null)
				InitializeModel(false);
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult actionResult = new EmptyResult();
			// Same gate as the other actions; the key includes only the controller prefix and the
			// action name.
			if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ComplianceGoodsValueChanged")) {
				if (ExecuteBeforeActionMetaAction("ComplianceGoodsValueChanged")) {
					actionResult = ComplianceGoodsValueChangedInternal(frmData);
					ExecuteAfterActionMetaAction("ComplianceGoodsValueChanged");
					if (IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.ChangeRequestSettingsForAmendmentSupport.ComplianceGoodsValueChanged", CONTROLLER_NAME, "BusinessLine");
				}
				else {
					AddExecuteBeforeActionFailedMessage("ComplianceGoodsValueChanged");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}

		/// <summary>
		/// Default hook for the generic other compliance field; this name has no value or
		/// percentage suffix.
		/// </summary>
		protected virtual ActionResult ComplianceOtherChangedInternal(FormCollection frmData) {
			InitializeElements();
			return View(ViewName, Model);
		} 
		
		/// <summary>
		/// Action for the other compliance field.
		/// </summary>
		[HttpPost]
		public ActionResult ComplianceOtherChanged(FormCollection frmData) {
			if (!ModelStorageEnabled && Model == null)
				InitializeModel(false);
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult actionResult = new EmptyResult();
			// The hook key "ComplianceOtherChanged" must match the name the meta configuration
			// uses, or the hook may not apply.
			if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ComplianceOtherChanged")) {
				if (ExecuteBeforeActionMetaAction("ComplianceOtherChanged")) {
					actionResult = ComplianceOtherChangedInternal(frmData);
					ExecuteAfterActionMetaAction("ComplianceOtherChanged");
					if (IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.ChangeRequestSettingsForAmendmentSupport.ComplianceOtherChanged", CONTROLLER_NAME, "BusinessLine");
				}
				else {
					AddExecuteBeforeActionFailedMessage("ComplianceOtherChanged");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}

		/// <summary>
		/// Default hook for the other compliance percentage field.
		/// </summary>
		protected virtual ActionResult ComplianceOtherPercentageChangedInternal(FormCollection frmData) {
			InitializeElements();
			return View(ViewName, Model);
		} 
		
		/// <summary>
		/// Other compliance percentage action, the last in this class, with the same sequence as
		/// the others.
		/// </summary>
		[HttpPost]
		public ActionResult ComplianceOtherPercentageChanged(FormCollection frmData) {
			if (!ModelStorageEnabled && Model == null)
				InitializeModel(false);
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult actionResult = new EmptyResult();
			// A successful credit check still gives no charge unless IsActionSuccesful holds after
			// both hooks.
			if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.ComplianceOtherPercentageChanged")) {
				if (ExecuteBeforeActionMetaAction("ComplianceOtherPercentageChanged")) {
					actionResult = ComplianceOtherPercentageChangedInternal(frmData);
					ExecuteAfterActionMetaAction("ComplianceOtherPercentageChanged");
					if (IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.ChangeRequestSettingsForAmendmentSupport.ComplianceOtherPercentageChanged", CONTROLLER_NAME, "BusinessLine");
				}
				else {
					AddExecuteBeforeActionFailedMessage("ComplianceOtherPercentageChanged");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			// Either the Internal method's result, a re-rendered view, or EmptyResult for Ajax
			// requests that were refused.
			return actionResult;
		}
	}
}
