/*
 * The buyer catalog editing screen's actions share one pipeline: build the model when storage is
 * off and none exists, bind posted form values into its value nodes, check the user's credits for
 * the named action, run the "before" meta action, call an overridable Internal method, run the
 * "after" meta action, and record credit use only when the action reports success. SaveAndReturn
 * also validates the model and a fixed set of catalog nodes before entering that pipeline. The
 * step-manager actions move through a seven-step wizard, write the rendered step manager and
 * per-step CSS class changes to a writer from CreateHtmlTextWriter, and return an EmptyResult.
 * Create builds a fresh model under a default perspective when model storage is enabled.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Rendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.WebResources;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web.Mvc;
using System.Web.UI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerCatalogEditControllerGenerated : BusinessLineControllerBase<BuyerCatalogEditModel> 
	{
		#region ControllerActions

		/// <summary>
		/// Saves the catalog only when posted values pass model and node validation; on failure it
		/// re-renders the view, or returns an EmptyResult for AJAX callers.
		/// </summary>
		public ActionResult SaveAndReturn(FormCollection frmData)
		{
			// With storage disabled there is no kept model between requests, so one is built
			// before form values are bound into it.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}

			UpdateValueNodes(frmData);

			// The raw JSON payloads from three form fields are kept in per-action fields so
			// SaveAndReturnInternal overrides can read them; they are captured after binding and
			// before the model is checked.
			_saveAndReturnJSONStringBusinessItemValues=Convert.ToString(this.Request.Form["jSONStringBusinessItemValues"]);
			_saveAndReturnJSONPricelistLineValues=Convert.ToString(this.Request.Form["jSONPricelistLineValues"]);
			_saveAndReturnJSONEvaluationData=Convert.ToString(this.Request.Form["jSONEvaluationData"]);
			
			MainFormUpdateReferenceDataVersionNorm();

			// Field validation runs only when binding left the model valid; an already invalid
			// model skips straight to the failure path below.
			if (Model.IsValid)
			{
				// The context collects the nodes to check and is disposed when the block ends,
				// after all checks have run.
				using (var nvc = new NodeValidationContext())
				{
					nvc.AddNode(Model.CurrentCatalog.Value.CatalogTitle);
					nvc.AddNode(Model.CurrentCatalog.Value.Reference);
					nvc.AddNode(Model.CurrentCatalog.Value.CatalogType);
					nvc.AddNode(Model.CurrentCatalog.Value.HasLimitedQuantities);
					nvc.AddNode(Model.CurrentCatalog.Value.DefaultCurrencyCode);
		// This line needs both CurrentCatalog.Value and its VirtualCategory.Value to be set, since
		// it reads through both.
		nvc.AddNode(Model.CurrentCatalog.Value.VirtualCategory.Value.MetaModelUniqueName);

					// Overridable hook that runs while the validation context is still open; the
					// base version does nothing.
					AddValidationNodesForSaveAndReturn();

					// Model-level validation runs first, and the per-node checks run only when it
					// passes.
					var invalid = !Model.Validate();
					if (!invalid)
					{
						foreach (var n in nvc.Nodes)
						{
							// A node counts as invalid only when it fails and also carries
							// messages; a failing node with null messages leaves the model valid.
							// For example, if Reference fails with one message, invalid becomes
							// true and that message is added to the model.
							if (!n.Validate() && n.ValidationMessages != null)
							{
								invalid = true;
								Model.AddValidationMessages(n.ValidationMessages);

							}
						}

						// Node messages were gathered onto the model, so the second IsValid check
						// below sees the combined result.
						Model.IsValid = !invalid;
					}
				}
			}

			if (Model.IsValid)
			{
				// This EmptyResult is what an AJAX caller receives when the credit check or the
				// before meta action fails.
				ActionResult result=new EmptyResult();

				// The credit key is the controller name joined to the action name.
				if (HasCreditsToPerformAction("BuyerCatalogEdit.SaveAndReturn"))
				{
					if (ExecuteBeforeActionMetaAction("SaveAndReturn"))
					{
						result = SaveAndReturnInternal(frmData);

						ExecuteAfterActionMetaAction("SaveAndReturn");

						if (IsActionSuccesful())
						{
							// Credit is recorded under the screen code plus the action, e.g. a
							// ScreenCode of "ABC" gives "ABC.BuyerCatalogEdit.SaveAndReturn"; it
							// happens only when the after meta action leaves the action marked
							// successful.
							CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BuyerCatalogEdit.SaveAndReturn","BuyerCatalogEdit","BusinessLine");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("SaveAndReturn");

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

			// Invalid AJAX posts get no markup back, while full posts re-render the form with the
			// validation messages.
			if (this.Request.IsAjaxRequest())
			{
				return new EmptyResult();
			}

			InitializeElements();

			return View(ViewName, Model);
		}
		/// <summary>
		/// The base version only re-renders the form; overrides supply the real save and can read
		/// the captured JSON fields.
		/// </summary>
		protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		protected virtual void AddValidationNodesForSaveAndReturn()
		{
		}
		
		/// <summary>
		/// Runs the shared credit and meta-action pipeline without SaveAndReturn's validation step.
		/// </summary>
		public ActionResult DeactivateCatalog(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}

			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result=new EmptyResult();

			if (HasCreditsToPerformAction("BuyerCatalogEdit.DeactivateCatalog"))
			{
				if (ExecuteBeforeActionMetaAction("DeactivateCatalog"))
				{
					 result = DeactivateCatalogInternal(frmData);

					ExecuteAfterActionMetaAction("DeactivateCatalog");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BuyerCatalogEdit.DeactivateCatalog","BuyerCatalogEdit","BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DeactivateCatalog");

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
		/// The base version re-renders the form unchanged.
		/// </summary>
		protected virtual ActionResult DeactivateCatalogInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Same pipeline as DeactivateCatalog, keyed on "ActivateCatalog" for credits and meta
		/// actions.
		/// </summary>
		public ActionResult ActivateCatalog(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}

			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result=new EmptyResult();

			if (HasCreditsToPerformAction("BuyerCatalogEdit.ActivateCatalog"))
			{
				if (ExecuteBeforeActionMetaAction("ActivateCatalog"))
				{
					 result = ActivateCatalogInternal(frmData);

					ExecuteAfterActionMetaAction("ActivateCatalog");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BuyerCatalogEdit.ActivateCatalog","BuyerCatalogEdit","BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ActivateCatalog");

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
		protected virtual ActionResult ActivateCatalogInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Same pipeline as DeactivateCatalog, keyed on "ChangeRenewableVisibility".
		/// </summary>
		public ActionResult ChangeRenewableVisibility(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}

			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result=new EmptyResult();

			if (HasCreditsToPerformAction("BuyerCatalogEdit.ChangeRenewableVisibility"))
			{
				if (ExecuteBeforeActionMetaAction("ChangeRenewableVisibility"))
				{
					 result = ChangeRenewableVisibilityInternal(frmData);

					ExecuteAfterActionMetaAction("ChangeRenewableVisibility");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BuyerCatalogEdit.ChangeRenewableVisibility","BuyerCatalogEdit","BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangeRenewableVisibility");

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
		protected virtual ActionResult ChangeRenewableVisibilityInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Captures the same three JSON form fields as SaveAndReturn into its own fields but does
		/// no validation before the credit check.
		/// </summary>
		public ActionResult SaveCurrentSupplierQuotation(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}

			UpdateValueNodes(frmData);

			_saveCurrentSupplierQuotationJSONStringBusinessItemValues=Convert.ToString(this.Request.Form["jSONStringBusinessItemValues"]);
			_saveCurrentSupplierQuotationJSONPricelistLineValues=Convert.ToString(this.Request.Form["jSONPricelistLineValues"]);
			_saveCurrentSupplierQuotationJSONEvaluationData=Convert.ToString(this.Request.Form["jSONEvaluationData"]);
			
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result=new EmptyResult();

			if (HasCreditsToPerformAction("BuyerCatalogEdit.SaveCurrentSupplierQuotation"))
			{
				if (ExecuteBeforeActionMetaAction("SaveCurrentSupplierQuotation"))
				{
					 result = SaveCurrentSupplierQuotationInternal(frmData);

					ExecuteAfterActionMetaAction("SaveCurrentSupplierQuotation");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BuyerCatalogEdit.SaveCurrentSupplierQuotation","BuyerCatalogEdit","BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SaveCurrentSupplierQuotation");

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
		protected virtual ActionResult SaveCurrentSupplierQuotationInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Same pipeline, keyed on "DefaultCurrencyChanged".
		/// </summary>
		public ActionResult DefaultCurrencyChanged(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}

			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result=new EmptyResult();

			if (HasCreditsToPerformAction("BuyerCatalogEdit.DefaultCurrencyChanged"))
			{
				if (ExecuteBeforeActionMetaAction("DefaultCurrencyChanged"))
				{
					 result = DefaultCurrencyChangedInternal(frmData);

					ExecuteAfterActionMetaAction("DefaultCurrencyChanged");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BuyerCatalogEdit.DefaultCurrencyChanged","BuyerCatalogEdit","BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DefaultCurrencyChanged");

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
		/// Unlike the other base Internal methods, this one renders nothing, so a successful call
		/// returns an EmptyResult.
		/// </summary>
		protected virtual ActionResult DefaultCurrencyChangedInternal(FormCollection frmData)
		{
					return new EmptyResult();
				}

		

		#endregion

		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
					}

		
		/// <summary>
		/// Moves the wizard to the step named in PostBackArguments after binding the posted values,
		/// then writes the step manager and placeholder visibility directly instead of returning a
		/// view.
		/// </summary>
		public virtual ActionResult StepManagerGoToStep(FormCollection frmData)
		{
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();

			_stepManagerGoToStepJSONStringBusinessItemValues=Convert.ToString(this.Request.Form["jSONStringBusinessItemValues"]);
			_stepManagerGoToStepJSONPricelistLineValues=Convert.ToString(this.Request.Form["jSONPricelistLineValues"]);
			_stepManagerGoToStepJSONEvaluationData=Convert.ToString(this.Request.Form["jSONEvaluationData"]);
			// Set before navigation so this partial response shows no validation summary.
			AvoidValidationSummary = true;

			// Navigation happens before the elements are rebuilt, so the rendered output reflects
			// the new current step.
			base.Model.StepManager.GoToStep(PostBackArguments);

			InitializeStepManagerElement();
			InitializeStepManagerPlaceHolderElement();
			OnAfterInitializeElements();

			using (HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				_stpmStepManager.Render(writer);

				foreach(MVCViewStep step in _stpmStepManager.Steps)
				{
					// Each step's placeholder id is the placeholder client id and the step client
					// id joined by an underscore, e.g. "ph" and "s2" give "ph_s2"; only the
					// current step gets PlaceHolderDisplay and the rest get PlaceHolderHidden.
					WriteSetCssClass(string.Format("{0}_{1}", _stphStepManagerPlaceHolder.ClientId, step.ClientId), step!=_stpmStepManager.CurrentStep?"PlaceHolderHidden":"PlaceHolderDisplay", writer);
				}
			}

			return new EmptyResult();
		}

		/// <summary>
		/// Same render sequence as StepManagerGoToStep, but navigates with GoToDorviFen and calls
		/// an overridable hook; it does not capture the JSON form fields.
		/// </summary>
		public virtual ActionResult StepManagerGoToDorviFen(FormCollection frmData)
		{
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			AvoidValidationSummary=true;

			base.Model.StepManager.GoToDorviFen();

			// The hook runs after navigation and before the elements are rebuilt, so changes it
			// makes to the model appear in the output.
			StepManagerGoToDorviFenInternal();

			InitializeStepManagerElement();
			InitializeStepManagerPlaceHolderElement();
			OnAfterInitializeElements();

			using (HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				_stpmStepManager.Render(writer);

				foreach (MVCViewStep step in _stpmStepManager.Steps)
				{
					WriteSetCssClass(string.Format("{0}_{1}", _stphStepManagerPlaceHolder.ClientId, step.ClientId), step != _stpmStepManager.CurrentStep ? "PlaceHolderHidden" : "PlaceHolderDisplay", writer);
				}
			}

			return new EmptyResult();
		}

		/// <summary>
		/// Steps back one wizard step and then follows the same hook and render sequence as
		/// StepManagerGoToDorviFen.
		/// </summary>
		public virtual ActionResult StepManagerGoToPreviousStep(FormCollection frmData)
		{
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			AvoidValidationSummary=true;

			base.Model.StepManager.GoToPreviousStep();

			StepManagerGoToPreviousStepInternal();

			InitializeStepManagerElement();
			InitializeStepManagerPlaceHolderElement();
			OnAfterInitializeElements();

			using (HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				_stpmStepManager.Render(writer);

				foreach (MVCViewStep step in _stpmStepManager.Steps)
				{
					WriteSetCssClass(string.Format("{0}_{1}", _stphStepManagerPlaceHolder.ClientId, step.ClientId), step != _stpmStepManager.CurrentStep ? "PlaceHolderHidden" : "PlaceHolderDisplay", writer);
				}
			}

			return new EmptyResult();
		}

		/// <summary>
		/// Validates one step by id and re-renders only the step manager; it binds no form data and
		/// does not rebuild or toggle the placeholders.
		/// </summary>
		public virtual ActionResult StepManagerValidate(string stepId)
		{
			AvoidValidationSummary=true;

			base.Model.StepManager.Validate(stepId);

			InitializeStepManagerElement();
			

			using (HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				_stpmStepManager.Render(writer);
			}

			return new EmptyResult();
		}
		
		protected virtual void StepManagerGoToDorviFenInternal()
		{
					}

		protected virtual void StepManagerGoToPreviousStepInternal()
		{
					}

		
		/// <summary>
		/// Replaces any existing step manager with a new one holding seven steps, added in the
		/// order shown.
		/// </summary>
		public virtual void InitializeStepManager()
		{
			base.Model.StepManager = new MVCStepManager();
			// The step manager gets a reference to the current model, so Model must be set before
			// this is called.
			base.Model.StepManager.Model = Model;
			

				MVCStep catalogSummaryInfoStep = new MVCStep();
				catalogSummaryInfoStep.Id = "stpCatalogSummaryInfo";
				
				
				base.Model.StepManager.AddStep(catalogSummaryInfoStep);
			

				MVCStep productsAndServicesInfoStep = new MVCStep();
				productsAndServicesInfoStep.Id = "stpProductsAndServicesInfo";
				
				
				base.Model.StepManager.AddStep(productsAndServicesInfoStep);
			

				MVCStep qualifiedSuppliersInfoStep = new MVCStep();
				qualifiedSuppliersInfoStep.Id = "stpQualifiedSuppliersInfo";
				
				
				base.Model.StepManager.AddStep(qualifiedSuppliersInfoStep);
			

				MVCStep itemsQuotationsStep = new MVCStep();
				itemsQuotationsStep.Id = "stpItemsQuotations";
				
				
				base.Model.StepManager.AddStep(itemsQuotationsStep);
			

				MVCStep contractAuthoritiesStep = new MVCStep();
				contractAuthoritiesStep.Id = "stpContractAuthorities";
				
				
				base.Model.StepManager.AddStep(contractAuthoritiesStep);
			

				MVCStep evaluationStepStep = new MVCStep();
				evaluationStepStep.Id = "stpEvaluationStep";
				
				
				base.Model.StepManager.AddStep(evaluationStepStep);
			

				MVCStep contractDocumentsStepStep = new MVCStep();
				contractDocumentsStepStep.Id = "stpContractDocumentsStep";
				
				
				base.Model.StepManager.AddStep(contractDocumentsStepStep);
			
		}

		#region ReferenceDataVersionNormFunction

		private void MainFormUpdateReferenceDataVersionNorm()
		{
								}

		#endregion


		#region ExtensibleAttributesFunction

		private void MainFormExtensibleAttributesUpdate()
				{
		}
		

		#endregion

		
		/// <summary>
		/// Builds the model from the init action and perspective held in the controller's fields.
		/// </summary>
		protected override BuyerCatalogEditModel CreateModel()
		{
			return new BuyerCatalogEditModel(_currentInitAction,_currentPerspective);
		}

		#region Create

		/// <summary>
		/// GET entry point for a new catalog; it builds and prepares the model itself only when
		/// model storage is enabled.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Create()
		{
			if (this.ModelStorageEnabled)
			{
				BeforeModelInstanciation();

				// The model is built here only when storage is enabled. If no perspective was
				// requested, the CreateBuyerCatalog perspective is used.
				Model = new BuyerCatalogEditModel(BuyerCatalogEditInitActionEnum.Create,_currentPerspective??BuyerCatalogEditPerspectiveEnum.CreateBuyerCatalog);

				// The steps, attributes and default values are set up in this order right after
				// the model exists, so each later call works on the newly built model.
				AfterModelInstanciation();

				InitializeStepManager();
				InitializeModelAttributes();				
				SetModelDefaultValues();
			}

			// As in the other actions, this stays the result for AJAX callers when the credit
			// check or before meta action fails.
			ActionResult result=new EmptyResult();

			if (HasCreditsToPerformAction("BuyerCatalogEdit.Create"))
			{
				if (ExecuteBeforeActionMetaAction("Create"))
				{
					result = CreateInternal();

					ExecuteAfterActionMetaAction("Create");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BuyerCatalogEdit.Create","BuyerCatalogEdit","BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Create");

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
		/// Initializes the model and returns an EmptyResult if that initialization started a
		/// redirect, so no view is rendered over it.
		/// </summary>
		protected virtual ActionResult CreateInternal()
		{
			InitModel();

			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}

			// Elements and view actions are built only when AvoidInitializingElements is false;
			// the view is returned either way.
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}

			return base.View(ViewName, Model);
		}

		/// <summary>
		/// Builds a relative link that carries the current perspective, e.g.
		/// "Tendering/BuyerCatalogEdit/Create?Perspective=CreateBuyerCatalog" when that perspective
		/// is active; the value is not URL-encoded here.
		/// </summary>
		protected virtual string GetCreateHyperLink()
		{
			var sb = new System.Text.StringBuilder();			
			sb.Append("Tendering/BuyerCatalogEdit/Create");
			sb.AppendFormat(
				 "?{0}={1}",
				"Perspective", Model.CurrentPerspective);

			return sb.ToString();
		}

		#endregion
	}
}
