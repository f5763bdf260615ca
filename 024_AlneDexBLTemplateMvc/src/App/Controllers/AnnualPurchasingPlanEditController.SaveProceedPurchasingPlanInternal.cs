/*
 * Handles three actions on the annual purchasing plan edit page: save and proceed to the next
 * step, save in place, and clone into a plan opened for update. SaveProceedPurchasingPlanInternal
 * checks the year, write access, model validity and semi-mandatory rules in turn, and only when
 * all pass calls SaveProceedPAA. SaveProceedPAA fills creation fields, builds a create request
 * from the model, the current step and the current document, and redirects to the step the service
 * returns. Edit and Modify refresh the access flags first and need both view and write access,
 * otherwise they open the access dialog. Every action returns EmptyResult after redirecting or
 * messaging, except where the access dialog's result is returned.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers;

using System;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.App;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Mvc.ViewModels;
using Fenlalio.CommonLibrary.SOA;
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using AppServiceClient = AlneDex.BLTemplate.Services.Contracts.App.AppServiceClient;

public partial class AnnualPurchasingPlanEditController: AnnualPurchasingPlanEditControllerGenerated  {

	/// <summary>
	/// Handles the save and proceed action of the annual purchasing plan
	/// </summary>
	///  <param name="frmData">Information of the form in the front End</param>
	///  <returns></returns>  
	protected override ActionResult SaveProceedPurchasingPlanInternal(FormCollection frmData) {
		// The duplicate-year check runs only when a year is set. Any nonzero result from
		// VerifyExistsYear blocks the save with a warning.
		if (Model.CurrentAnnualPurchasingPlan.Value.Year.HasValue && VerifyExistsYear() != 0) {
			AddMessageToPanel(MessageType.Warning, BusinessLineSentences.AnnualPurchasingPlanMessages.sameYearValidation.Value);
		}
		else if (AnnualPurchasingPlanHelper.CheckIfUserHasAccess(Model.CurrentAnnualPurchasingPlan.Value.Team.Value, CurrentUserContext.UserCode, Model.CurrentAnnualPurchasingPlan.Value.ProfileDocUniqueName.Value, PermissionLevelsDataContract.WriteO)) {
			// An invalid model skips the semi-mandatory rules entirely and only shows the generic
			// validation error.
			if (Model.IsValid) {
				// Semi-mandatory rules do not fail the model. They fill ValidationListErrors,
				// which the next line inspects.
				ValidateSemiMandatoryRules(ActionTypeName.SaveProceedAnnualPurchasingPlan);
				if (Model.ValidationListErrors.Value.ChildNodesCount > 0) {
					// The pending action type is stored on the model before the dialog opens. No
					// save happens in this request.
					Model.ActionTypeActive.Value = (int)ActionTypeName.SaveProceedAnnualPurchasingPlan;
					OpenModalDialogAction();
				}
				else {
					// This is the only path that reaches the create service call.
					return SaveProceedPAA();
				}
			}
			else {
				AddMessageToPanel(MessageType.Error, BusinessLineSentences.AnnualPurchasingPlanMessages.ValidationsErrors.Value);
			}
		}
		else {
			return OpenAccessModalDialogAction();
		}

		// The warning, invalid-model and dialog paths all end here without saving.
		return new EmptyResult();
	}

	/// <summary>
	/// Creates the annual purchasing plan through the service and redirects to the next step
	/// </summary>
	///  <returns></returns> 
	private ActionResult SaveProceedPAA() {
		// Model.IsValid is checked again here, so this method stays guarded on its own.
		if (Model.IsValid) {
			OnDocumentExecutedAction(ActionTypeName.SaveProceedAnnualPurchasingPlan);

			using (AppServiceClient client = new AppServiceClient()) {
				Model.CurrentAnnualPurchasingPlan.Value.ProfileDocUniqueName.Value = Model.CurrentStep.Value.DocUniqueName.Value;

				// Only new plans get version 1, the author, the company code (when non-empty) and
				// a UTC creation date. Existing plans keep their creation fields.
				if (Model.CurrentAnnualPurchasingPlan.Value.IsNew) {
					Model.CurrentAnnualPurchasingPlan.Value.APPVersionNumber.Value = 1;
					Model.CurrentAnnualPurchasingPlan.Value.APPCreateAuthor.Value = CurrentUserContext.UserCode;
					if (CurrentUserContext.CurrentCompanyCode.Length > 0) {
						Model.CurrentAnnualPurchasingPlan.Value.APPCreateCompanyCode.Value = CurrentUserContext.CurrentCompanyCode;
					}

					Model.CurrentAnnualPurchasingPlan.Value.APPCreateDate.Value = DateTime.UtcNow;
				}

				// The global budget value is reset to 0 on every save before the request is built.
				Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.Value = 0;
				var request = new CreateAnnualPurchasingPlanRequestMessage(CurrentUserContext);
				request.AnnualPurchasingPlan = AppModelsAdapter.Transform(Model.CurrentAnnualPurchasingPlan.Value);
				request.CurrentStep = ProcedureProfileModelsAdapter.Transform(this.CurrentStep);
				request.Document = ProcedureProfileModelsAdapter.Transform(this.CurrentDocument);
				request.DocUniqueName = Model.CurrentAnnualPurchasingPlan.Value.ProfileDocUniqueName.Value;
				// ProfileUniqueName comes from the current step's parameters for this specific
				// action.
				request.ProfileUniqueName = this.CurrentStep.GetActionParameterValue(ActionTypeName.SaveProceedAnnualPurchasingPlan, "ProfileUniqueName");
				request.PPI = this.CurrentStep.PPI.Value;
				request.CategorizationMainIdentifier = Model.CategorizationMainIdentifier.Value;

				CreateAnnualPurchasingPlanResponseMessage r = client.CreateAnnualPurchasingPlan(request);
				// An empty ErrorMessage counts as success. The returned DorviFen data becomes the
				// step to redirect to.
				if (string.IsNullOrEmpty(r.ErrorMessage)) {
					StepMetaDataModel e = ProcedureProfileModelsAdapter.Transform((StepMetaDataModel)null, r.DorviFen);

					Dictionary<string, object> parameters = new Dictionary<string, object>();
					parameters.Add("Id", r.SavedSaveAnnualPurchasingPlan.Id);
					// The message is passed as "text|Success" for the next page to show.
					parameters.Add("Messages", String.Format("{0}|Success", BusinessLineSentences.AnnualPurchasingPlanMessages.CreatedSuccessfully.Value));
					RedirectToStep(e, r.SavedSaveAnnualPurchasingPlan.UniqueIdentifier, parameters);
				}
				else
					AddValidationErrorMessage(r.ErrorMessage);

			}
		}
		else {
			AddMessageToPanel(MessageType.Error, BusinessLineSentences.AnnualPurchasingPlanMessages.ValidationsErrors.Value);
		}

		return new EmptyResult();
	}

	/// <summary>
	/// Saves the annual purchasing plan when the user has view and write access
	/// </summary>
	///  <param name="frmData">Information of the form in the front End</param>
	///  <returns></returns>  
	protected override ActionResult EditPurchasingPlanInternal(FormCollection frmData) {
		// The flags are refreshed before reading. Comparing the nullable bool with true treats
		// null as no access.
		UpdateAccessVariables();
		if (Model.HasAccessToViewAPP.Value.Value == true) {
			if (Model.HasAccessToWriteAPP.Value.Value == true) {
				OnDocumentExecutedAction(ActionTypeName.SaveAnnualPurchasingPlan);
				Save(true, "", ActionTypeName.SaveAnnualPurchasingPlan);
				return new EmptyResult();
			}
		}
		//if is readonly we want to show the default modal dialog
		return OpenAccessModalDialogAction();
	}

	/// <summary>
	/// Clones the annual purchasing plan and redirects to the update page of the clone
	/// </summary>
	///  <param name="frmData">Information of the form in the front End</param>
	///  <returns></returns> 
	protected override ActionResult ModifyPurchasingPlanInternal(FormCollection frmData) {
		UpdateAccessVariables();

		if (Model.HasAccessToViewAPP.Value.Value == true) {
			if (Model.HasAccessToWriteAPP.Value.Value == true) {
				// Zero marks failure. It stays zero if the response is null or carries no clone
				// id.
				long IdAPPClone = 0;



				AnnualPurchasingPlanCloneRequestMessage req = new AnnualPurchasingPlanCloneRequestMessage(this.CurrentUserContext);
				// The current plan must already have an Id. Reading Value on an empty nullable
				// throws.
				req.APPToCloneId = Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value;
				req.CurrentStep = ProcedureProfileModelsAdapter.Transform(this.CurrentStep);

				AnnualPurchasingPlanCloneResponseMessage resp = null;
				using (AppServiceClient client = new AppServiceClient()) {
					resp = client.AnnualPurchasingPlanClone(req);
					if (resp != null) {
						IdAPPClone = resp.APPClonedId;
					}
				}

				if (IdAPPClone != 0) {
					Dictionary<string, object> parameters = new Dictionary<String, Object>();
					parameters.Add("Id", IdAPPClone);
					using (HtmlTextWriter sw = CreateHtmlTextWriter()) {
						// The browser is sent to the Update action of this controller in the App
						// area, with the clone's id.
						WriteRedirectToAction(sw, "App", "AnnualPurchasingPlanEdit", "Update", parameters, false);
					}
				}
				else {
					// When the service reports an error, the user sees a changed-by-another-user
					// warning, not the service text. Any other failure shows the generic clone
					// error.
					if (resp != null && !string.IsNullOrEmpty(resp.ErrorMessage)) {
						AddMessageToPanel(MessageType.Warning, AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.AnnualPurchasingPlanMessages.APPWasChangedByAnotherUser.Value);
					}
					else {
						AddMessageToPanel(MessageType.Error, BusinessLineSentences.AnnualPurchasingPlanMessages.ClonePAAError.Value);

					}



				}

				return new EmptyResult();
			}
		}

		// Reached when either view or write access is missing.
		return OpenAccessModalDialogAction();
	}


}
