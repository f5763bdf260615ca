/*
 * Supplies the real work behind the generated Save and ChangeDocState actions for an evaluation
 * sheet, which run only after validation, the credit check and the before-action meta action pass.
 * Save writes the current template text into the sheet and persists it. ChangeDocState sends the
 * sheet through a document handler, then redirects or re-renders. Both branch on the request type:
 * Ajax calls get an empty result, and other calls get the view with its elements rebuilt by
 * InitializeElements.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Contracts.Marketplace;
using AlneDex.Services.Marketplace.Contracts.MetaModel;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Dossier;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Screen;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.ReferenceData.Services.Client;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Types;
using Fenlalio.CommonLibrary.Services.Contracts.Session;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Bid;
using AlneDex.Services.Contracts.Marketplace.Admin;
using AlneDex.Mvc.Community.Models.Headers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Pdf;
using Fenlalio.CommonLibrary.Helpers.Files;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Documents;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Documents.Handlers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
	public class EvaluationSheetEditController : EvaluationSheetEditControllerGenerated {
		/// <summary>
		/// Method which stores the model back into the cookie value.
		/// </summary>
		/// <returns>the instance of the model.</returns>
		public override EvaluationSheetEditModel StoreControlModel() {
			// Returns the base result unchanged.
			var xmlBaltaModel = base.StoreControlModel();

			return xmlBaltaModel;
		}

		protected override System.Web.Mvc.ActionResult SaveInternal(System.Web.Mvc.FormCollection frmData) {
			var xmlBaltaTemp = CurrentTemplate;
            // The template is kept as its string form in TemplateContent, so the save call below
            // persists the current template together with the sheet.
            var xmlBaltaContent = xmlBaltaTemp.ToString();

            Model.CurrentSheet.Value.TemplateContent.Value = xmlBaltaContent;

            var saveResult = StorageService.SaveEvaluationSheet(Model.CurrentSheet.Value, RequestContext);
            // Save messages are recorded before IsActionSuccesful is checked, so a failed save
            // leaves the validation flags as they were.
            MessageProvider.AddDBMessages(saveResult);


            if (IsActionSuccesful()) {
                // Both validation flags are reset only after a successful save.
                Model.ReferenceValidation = false;
                Model.DataValidation = false;
            }


			if (!Request.IsAjaxRequest()) {
				// Elements must be rebuilt before rendering, because the view reads them from the
				// controller.
				InitializeElements();
				return View(ViewName, Model);
			}

            return new EmptyResult();
		}

        protected override System.Web.Mvc.ActionResult ChangeDocStateInternal(System.Web.Mvc.FormCollection frmData) {
			// Any validation message recorded earlier stops the state change before the document
			// is sent, and the page is shown again or an empty Ajax result is returned.
			if (Model.HasValidationMessages) {
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					return View(ViewName, Model);
				}

				return new EmptyResult();
			}


			ProcedureDocumentHandlersManager<EvaluationSheetDocumentHandler> documentHandlersManager = new ProcedureDocumentHandlersManager<EvaluationSheetDocumentHandler>(RequestContext, MessageProvider);
			documentHandlersManager.SendDocument(Model.CurrentSheet.Value);

            if (IsActionSuccesful()) {
				// On success the page leaves through a post-back redirect to the referring
				// controller instead of rendering a view.
				return ExecuteSuccessPostBackRedirectAction(CommonRedirectHelper.CommonRedirectToRefererController(this));
			}
            else {
				if (!HttpContext.Request.IsAjaxRequest()) {				
					InitializeElements();

					// On failure the EvaluationSheetEdit screen record picks the view. With an
					// override view, the model's MvcActionName view is rendered. A null screen, or
					// one without an override, falls back to ViewName.
					var databaseScreen = (BLScreen)ScreenProvider.GetScreenBySysName("EvaluationSheetEdit");
					if (databaseScreen != null && databaseScreen.HasOverrideView) {
						return View(Model.MvcActionName, Model);
					} else {
						return View(ViewName, Model);
					}
				}

				return new EmptyResult();
			}
		}
	}
}
