/*
 * Runs a dossier-editing screen inside a procedure edit, and every action follows the same
 * pipeline: make sure a model exists, check action credits, run a before-meta-action hook, call an
 * overridable Internal method, run an after-meta-action hook, and record credit usage only when
 * the action succeeded. The form-taking handlers first write the posted FormCollection into the
 * model's value nodes, and they may build a fresh model when model storage is off. The GET
 * handlers rely on an existing Model and close the modal when there is none. When a check fails, a
 * message is added: normal requests re-render ViewName with Model, while AJAX requests get an
 * empty result. SaveAndReturn alone adds a validation stage before the credit check, and derived
 * classes change behaviour by overriding the virtual Internal methods and hooks.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class EditBuyerDossierForProcedureEditSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		#region Actions
	
		#region SaveAndReturn
	
	
		/// <summary>
		/// Form handler for saving: binds the posted values, validates the dossier fields, and only
		/// when the model stays valid goes through the credit check, the meta-action hooks and
		/// SaveAndReturnInternal.
		/// </summary>
		public ActionResult SaveAndReturn(FormCollection frmData)
		{
			// A new model is built only when model storage is off and no model is present; with
			// storage on, no model is built here, so the stored Model receives the posted values.
			if(!this.ModelStorageEnabled && Model == null)
			{
				this.InitializeModel();
			}
			// Posted values are written into the model before any validation, so Validate and the
			// Internal method both see the user's input.
			UpdateValueNodes(frmData);
			SupViewMainFormUpdateReferenceDataVersionNorm();
			// If the model is already flagged invalid here, the whole validation and execute
			// branch is skipped and control drops to the re-render at the end.
			if (Model.IsValid)
			{
				
				// The context collects the nodes this action must check: the four dossier fields
				// are registered first, then overrides can add more through
				// AddValidationNodesForSaveAndReturn before validation runs.
				using (var validationContext = new NodeValidationContext())
				{
					validationContext.AddNode(Model.CurrentDossier.Value.Name);
					validationContext.AddNode(Model.CurrentDossier.Value.Reference);
					validationContext.AddNode(Model.CurrentDossier.Value.Team);
					validationContext.AddNode(Model.CurrentDossier.Value.OperationId);
					AddValidationNodesForSaveAndReturn();
					
					// Despite its name, this local is true when a failure has been found:
					// Model.Validate returning true gives false here and opens the per-node check,
					// while returning false gives true and skips it, leaving Model.IsValid as it
					// is.
					var isValid = !Model.Validate();
					if (!isValid)
					{
					
						// Each registered node is validated on its own so that its messages can be
						// copied onto the model for display.
						foreach (var node in validationContext.Nodes)
						{
							var nodeValidation = node.Validate();
							// A node counts as a failure only when it fails and also supplies
							// messages; a failing node with null ValidationMessages does not mark
							// the model invalid.
							if (!nodeValidation && node.ValidationMessages != null)
							{
								isValid = true;
								Model.AddValidationMessages(node.ValidationMessages);
							}
						}
						// Example: Model.Validate returns true and Reference fails with one
						// message, so the local becomes true, Model.IsValid is set to false, and
						// the save is not run.
						Model.IsValid = !isValid;
					}
				}
				// Checked again because the node loop may have just cleared the flag.
				if (Model.IsValid)
				{
					// The credit key here has no ScreenCode prefix, while the usage recorded after
					// success is prefixed with ScreenCode.
					if (HasCreditsToPerformAction("EditBuyerDossierForProcedureEditSupport.SaveAndReturn"))
					{
						if (ExecuteBeforeActionMetaAction("SaveAndReturn"))
						{
							// The Internal result is returned as is even when IsActionSuccesful is
							// false; the after hook runs in either case.
							var result = SaveAndReturnInternal(frmData);
							ExecuteAfterActionMetaAction("SaveAndReturn");
							// Credits are recorded only for a successful action, so a failed save
							// costs nothing.
							if (IsActionSuccesful())
							{
								CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditBuyerDossierForProcedureEditSupport.SaveAndReturn", CONTROLLER_NAME, "BusinessLine");
							}
							return result;
						}
						
						// Reached when the before hook vetoes; for AJAX requests control falls
						// through to the EmptyResult below, so the page is left unchanged.
						AddExecuteBeforeActionFailedMessage("SaveAndReturn");
						if (!Request.IsAjaxRequest())
						{
							
							InitializeElements();
							return View(ViewName, Model);
						}
						
					}
					else
					{
						AddCreditsInsufficientMessage();
						if (!Request.IsAjaxRequest())
						{
							
							InitializeElements();
							return View(ViewName, Model);
						}
					}
					// Reached only by AJAX requests whose credit or before-hook check failed.
					return new EmptyResult();
				}
			}
			// Reached when validation failed: AJAX callers get nothing back, and other requests
			// get the form redrawn with the messages added above.
			if (Request.IsAjaxRequest())
			{
				return new EmptyResult();
			}
			
			InitializeElements();
			return View(ViewName, Model);
		}
	
		/// <summary>
		/// The default does not persist anything; it only rebuilds the elements and re-renders, so
		/// an override must supply the actual save.
		/// </summary>
		protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
		{
			InitializeElements();
			
			return View(ViewName, Model);
		}
	
		/// <summary>
		/// Empty by default; an override adds extra nodes to the validation context that is open
		/// during the call.
		/// </summary>
		protected virtual void AddValidationNodesForSaveAndReturn()
		{
		}
	
		#endregion
		#region ContractingIsTheManagingChanged
	
	
		/// <summary>
		/// Form handler for a field change; it has no validation stage, so the credit check and
		/// hooks run on whatever values were posted.
		/// </summary>
		public ActionResult ContractingIsTheManagingChanged(FormCollection frmData)
		{
			if(!this.ModelStorageEnabled && Model == null)
			{
				this.InitializeModel();
			}
			UpdateValueNodes(frmData);
			SupViewMainFormUpdateReferenceDataVersionNorm();
			// Starting from EmptyResult means an AJAX request that fails the credit or before-hook
			// check gets an empty response.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EditBuyerDossierForProcedureEditSupport.ContractingIsTheManagingChanged"))
			{
				if (ExecuteBeforeActionMetaAction("ContractingIsTheManagingChanged"))
				{
					result = ContractingIsTheManagingChangedInternal(frmData);
					ExecuteAfterActionMetaAction("ContractingIsTheManagingChanged");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditBuyerDossierForProcedureEditSupport.ContractingIsTheManagingChanged", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ContractingIsTheManagingChanged");
					if (!Request.IsAjaxRequest())
					{
						
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
	
		/// <summary>
		/// The default only rebuilds the elements and re-renders, so the view reflects the newly
		/// bound value.
		/// </summary>
		protected virtual ActionResult ContractingIsTheManagingChangedInternal(FormCollection frmData)
		{
			InitializeElements();
			
			return View(ViewName, Model);
		}
	
		#endregion
		#region RelatedToAnotherDossierChanged
	
	
		/// <summary>
		/// Same pipeline as the other change handlers, keyed by RelatedToAnotherDossierChanged for
		/// credits and meta actions.
		/// </summary>
		public ActionResult RelatedToAnotherDossierChanged(FormCollection frmData)
		{
			if(!this.ModelStorageEnabled && Model == null)
			{
				this.InitializeModel();
			}
			UpdateValueNodes(frmData);
			SupViewMainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EditBuyerDossierForProcedureEditSupport.RelatedToAnotherDossierChanged"))
			{
				if (ExecuteBeforeActionMetaAction("RelatedToAnotherDossierChanged"))
				{
					result = RelatedToAnotherDossierChangedInternal(frmData);
					ExecuteAfterActionMetaAction("RelatedToAnotherDossierChanged");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditBuyerDossierForProcedureEditSupport.RelatedToAnotherDossierChanged", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RelatedToAnotherDossierChanged");
					if (!Request.IsAjaxRequest())
					{
						
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
	
		/// <summary>
		/// The default only rebuilds the elements and re-renders with the bound values.
		/// </summary>
		protected virtual ActionResult RelatedToAnotherDossierChangedInternal(FormCollection frmData)
		{
			InitializeElements();
			
			return View(ViewName, Model);
		}
	
		#endregion
		#region BudgetChoiceRangeChanged
	
	
		/// <summary>
		/// Same pipeline as the other change handlers, keyed by BudgetChoiceRangeChanged for
		/// credits and meta actions.
		/// </summary>
		public ActionResult BudgetChoiceRangeChanged(FormCollection frmData)
		{
			if(!this.ModelStorageEnabled && Model == null)
			{
				this.InitializeModel();
			}
			UpdateValueNodes(frmData);
			SupViewMainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EditBuyerDossierForProcedureEditSupport.BudgetChoiceRangeChanged"))
			{
				if (ExecuteBeforeActionMetaAction("BudgetChoiceRangeChanged"))
				{
					result = BudgetChoiceRangeChangedInternal(frmData);
					ExecuteAfterActionMetaAction("BudgetChoiceRangeChanged");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditBuyerDossierForProcedureEditSupport.BudgetChoiceRangeChanged", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("BudgetChoiceRangeChanged");
					if (!Request.IsAjaxRequest())
					{
						
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
	
		/// <summary>
		/// The default only rebuilds the elements and re-renders with the bound values.
		/// </summary>
		protected virtual ActionResult BudgetChoiceRangeChangedInternal(FormCollection frmData)
		{
			InitializeElements();
			
			return View(ViewName, Model);
		}
	
		#endregion
		#region SameAddressOfOperationChanged
	
	
		/// <summary>
		/// Same pipeline as the other change handlers, keyed by SameAddressOfOperationChanged for
		/// credits and meta actions.
		/// </summary>
		public ActionResult SameAddressOfOperationChanged(FormCollection frmData)
		{
			if(!this.ModelStorageEnabled && Model == null)
			{
				this.InitializeModel();
			}
			UpdateValueNodes(frmData);
			SupViewMainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EditBuyerDossierForProcedureEditSupport.SameAddressOfOperationChanged"))
			{
				if (ExecuteBeforeActionMetaAction("SameAddressOfOperationChanged"))
				{
					result = SameAddressOfOperationChangedInternal(frmData);
					ExecuteAfterActionMetaAction("SameAddressOfOperationChanged");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditBuyerDossierForProcedureEditSupport.SameAddressOfOperationChanged", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SameAddressOfOperationChanged");
					if (!Request.IsAjaxRequest())
					{
						
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
	
		/// <summary>
		/// The default only rebuilds the elements and re-renders with the bound values.
		/// </summary>
		protected virtual ActionResult SameAddressOfOperationChangedInternal(FormCollection frmData)
		{
			InitializeElements();
			
			return View(ViewName, Model);
		}
	
		#endregion
		#region AddLanguage
	
	
		/// <summary>
		/// Form handler for adding a language; the default AddLanguageInternal adds nothing itself
		/// and only re-renders, so any real work must come from an override or a meta action.
		/// </summary>
		public ActionResult AddLanguage(FormCollection frmData)
		{
			if(!this.ModelStorageEnabled && Model == null)
			{
				this.InitializeModel();
			}
			UpdateValueNodes(frmData);
			SupViewMainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EditBuyerDossierForProcedureEditSupport.AddLanguage"))
			{
				if (ExecuteBeforeActionMetaAction("AddLanguage"))
				{
					result = AddLanguageInternal(frmData);
					ExecuteAfterActionMetaAction("AddLanguage");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditBuyerDossierForProcedureEditSupport.AddLanguage", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AddLanguage");
					if (!Request.IsAjaxRequest())
					{
						
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
	
		protected virtual ActionResult AddLanguageInternal(FormCollection frmData)
		{
			InitializeElements();
			
			return View(ViewName, Model);
		}
	
		#endregion
		#region Supervision metaactions for ProcedureEditEditBuyerDossierForProcedureEdit.MainForm
	
	
		/// <summary>
		/// Overridable hook with an empty default.
		/// </summary>
		public virtual void FillModelWithSupViewMainFormFormData(FormCollection frmData)
		{
		}
	
		private void SupViewMainFormUpdateReferenceDataVersionNorm()
		{
		}
	
		private void SupViewMainFormExtensibleAttributesUpdate()
		{
		}
		#endregion
		#region Update
	
		/// <summary>
		/// GET method for "Update" method
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Update()
		{
			// Switches the screen to the edit perspective. This happens only when model storage is
			// on and a model is stored.
			if(this.ModelStorageEnabled && this.Model != null)
			{
				Model.CurrentPerspective_EditBuyerDossierForProcedureEdit = AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditEditBuyerDossierForProcedureEditPerspectiveEnum.UpdateDossier;
				}
	
			// Checked after the perspective switch: with no model there is nothing to show, so the
			// modal is closed before any credit check.
			if (Model == null)
			{
				return CloseModal();
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EditBuyerDossierForProcedureEditSupport.Update"))
			{
				if (ExecuteBeforeActionMetaAction("Update"))
				{
					// No form data is bound on this GET path; the Internal method works on the
					// stored Model.
					result = UpdateInternal();
					ExecuteAfterActionMetaAction("Update");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditBuyerDossierForProcedureEditSupport.Update", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Update");
					if (!Request.IsAjaxRequest())
					{
						
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
	
		/// <summary>
		/// Unlike the change handlers, the GET defaults also call InitializeViewActions after
		/// InitializeElements.
		/// </summary>
		protected virtual ActionResult UpdateInternal()
		{
			InitializeElements();
			
			InitializeViewActions();
			return View(ViewName, Model);
		}
	
	
	
		#endregion
		#region View
	
		/// <summary>
		/// GET method for "View" method
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult View()
		{
			// Puts the screen into the view-only perspective, and only when model storage is on
			// and a model is stored.
			if(this.ModelStorageEnabled && this.Model != null)
			{
				Model.CurrentPerspective_EditBuyerDossierForProcedureEdit = AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditEditBuyerDossierForProcedureEditPerspectiveEnum.ViewDossier;
				}
	
			// With no model there is nothing to show, so the modal is closed before any credit
			// check.
			if (Model == null)
			{
				return CloseModal();
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EditBuyerDossierForProcedureEditSupport.View"))
			{
				if (ExecuteBeforeActionMetaAction("View"))
				{
					result = ViewInternal();
					ExecuteAfterActionMetaAction("View");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditBuyerDossierForProcedureEditSupport.View", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("View");
					if (!Request.IsAjaxRequest())
					{
						
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
	
		/// <summary>
		/// Rebuilds the elements and the view actions for the read-only perspective before
		/// rendering.
		/// </summary>
		protected virtual ActionResult ViewInternal()
		{
			InitializeElements();
			
			InitializeViewActions();
			return View(ViewName, Model);
		}
	
	
	
		#endregion
		#region Cancel
	
		/// <summary>
		/// GET method for "Cancel" method
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Cancel()
		{
			// Cancel neither changes the perspective nor builds a model; without a stored model it
			// just closes the modal.
			if (Model == null)
			{
				return CloseModal();
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EditBuyerDossierForProcedureEditSupport.Cancel"))
			{
				if (ExecuteBeforeActionMetaAction("Cancel"))
				{
					// Even cancelling goes through the credit check and the meta-action hooks.
					result = CancelInternal();
					ExecuteAfterActionMetaAction("Cancel");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditBuyerDossierForProcedureEditSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Cancel");
					if (!Request.IsAjaxRequest())
					{
						
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
	
		/// <summary>
		/// The default closes the modal without rendering the view, so nothing bound earlier is
		/// shown again.
		/// </summary>
		protected virtual ActionResult CancelInternal()
		{
			return CloseModal();
		}
	
	
		#endregion
		#region Save
	
		/// <summary>
		/// GET method for "Save" method
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Save()
		{
			// This GET action binds no form values and builds no model, so it works only with a
			// model that is already present.
			if (Model == null)
			{
				return CloseModal();
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EditBuyerDossierForProcedureEditSupport.Save"))
			{
				if (ExecuteBeforeActionMetaAction("Save"))
				{
					result = SaveInternal();
					ExecuteAfterActionMetaAction("Save");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditBuyerDossierForProcedureEditSupport.Save", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Save");
					if (!Request.IsAjaxRequest())
					{
						
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
	
		/// <summary>
		/// The default renders again with rebuilt elements and view actions and does not write
		/// anything itself.
		/// </summary>
		protected virtual ActionResult SaveInternal()
		{
			InitializeElements();
			
			InitializeViewActions();
			return View(ViewName, Model);
		}
	
	
	
		#endregion
		#region OnOperationSelected
	
		/// <summary>
		/// GET method for "OnOperationSelected" method
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult OnOperationSelected()
		{
			// Same GET pipeline as Save, keyed by OnOperationSelected; without a model it closes
			// the modal.
			if (Model == null)
			{
				return CloseModal();
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EditBuyerDossierForProcedureEditSupport.OnOperationSelected"))
			{
				if (ExecuteBeforeActionMetaAction("OnOperationSelected"))
				{
					result = OnOperationSelectedInternal();
					ExecuteAfterActionMetaAction("OnOperationSelected");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditBuyerDossierForProcedureEditSupport.OnOperationSelected", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("OnOperationSelected");
					if (!Request.IsAjaxRequest())
					{
						
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
	
		/// <summary>
		/// The default rebuilds the elements and view actions and re-renders.
		/// </summary>
		protected virtual ActionResult OnOperationSelectedInternal()
		{
			InitializeElements();
			
			InitializeViewActions();
			return View(ViewName, Model);
		}
	
	
	
		#endregion
		#region OnDossierClose
	
		/// <summary>
		/// GET method for "OnDossierClose" method
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult OnDossierClose()
		{
			// Same GET pipeline as Save, keyed by OnDossierClose; without a model it closes the
			// modal.
			if (Model == null)
			{
				return CloseModal();
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EditBuyerDossierForProcedureEditSupport.OnDossierClose"))
			{
				if (ExecuteBeforeActionMetaAction("OnDossierClose"))
				{
					result = OnDossierCloseInternal();
					ExecuteAfterActionMetaAction("OnDossierClose");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditBuyerDossierForProcedureEditSupport.OnDossierClose", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("OnDossierClose");
					if (!Request.IsAjaxRequest())
					{
						
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
	
		/// <summary>
		/// The default re-renders with rebuilt elements and view actions rather than closing the
		/// modal; an override is needed to close it.
		/// </summary>
		protected virtual ActionResult OnDossierCloseInternal()
		{
			InitializeElements();
			
			InitializeViewActions();
			return View(ViewName, Model);
		}
	

		#endregion
		#endregion
	}
}
