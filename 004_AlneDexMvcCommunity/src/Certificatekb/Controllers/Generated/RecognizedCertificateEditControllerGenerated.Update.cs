/*
 * Processes the posted and requested actions of the recognized-certificate edit screen. Update,
 * Create and SaveAsNew copy the posted form into the model's value nodes and validate the model
 * and a set of nodes. Only then do they check credits and wrap an overridable Internal hook
 * between before and after meta actions. ChangedAddress runs the same credit and meta-action gate
 * without validating. The step manager actions move a two-step wizard and render its markup
 * through an HTML writer. The GET Create builds or restores the model before the same gate.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	using System;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using AlneDex.Services.Community.Contracts.Types;
	using System.IO;
	using System.Xml.Xsl;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using System.Web.Routing;
	using Fenlalio.CommonLibrary.Common.Extensions;
	using AlneDex.CommonBusiness.Common;
	using AlneDex.CommonBusiness.Mvc.Controllers;
	using AlneDex.Mvc.Community.Certificatekb.Models;
	using Fenlalio.Translator.Mvc.Helpers;
	using System.Security.Cryptography;
	using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
	
	public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<RecognizedCertificateEditModel>
	{
		/// <summary>
		/// With model storage enabled this method never builds a model, so Model must already be
		/// set when it runs. Posted values are bound first, so validation always sees the submitted
		/// data and never the stored data.
		/// </summary>
		public ActionResult Update(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false);
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			if (Model.IsValid)
			{
				// The certificate node and three of its value fields are registered for node
				// checks. The AddValidationNodesForUpdate hook runs after those four and before
				// any validation, so an override runs in the same pass.
				using (var context = new NodeValidationContext())
				{
					context.AddNode(Model.CurrentRecognizedCertificate);
					context.AddNode(Model.CurrentRecognizedCertificate.Value.Reference);
					context.AddNode(Model.CurrentRecognizedCertificate.Value.Name);
					context.AddNode(Model.CurrentRecognizedCertificate.Value.CertificateType);
					AddValidationNodesForUpdate();
					// Per-node checks run only when the model-wide Validate passes. A node counts
					// as a failure only if its Validate returns false and its message list is
					// non-null. For example, if Reference fails with messages and Name fails with
					// null messages, invalid becomes true and only the Reference messages are
					// added.
					bool invalid = !Model.Validate();
					if (!invalid)
					{
						foreach (INode node in context.Nodes)
						{
							bool nodeValid = node.Validate();
							if (!nodeValid && node.ValidationMessages != null)
							{
								invalid = true;
								Model.AddValidationMessages(node.ValidationMessages);
							}
						}
						Model.IsValid = !invalid;
					}
				}
			}
			{
				// The result starts as EmptyResult. On an Ajax request, a credit or before-action
				// failure therefore returns nothing, and the message stays in the model.
				ActionResult pActionResult;
				if (Model.IsValid)
				{
					pActionResult = new EmptyResult();
					// The order is credit check, before meta action, UpdateInternal, then after
					// meta action. The after action runs whatever UpdateInternal returned. The
					// credit view is recorded only when IsActionSuccesful reports success.
					if (HasCreditsToPerformAction("RecognizedCertificateEdit.Update"))
					{
						if (this.ExecuteBeforeActionMetaAction("Update"))
						{
							pActionResult = UpdateInternal(frmData);
							this.ExecuteAfterActionMetaAction("Update");
							if (IsActionSuccesful())
							{
								CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RecognizedCertificateEdit.Update", "RecognizedCertificateEdit", "Community");
							}
						}
						else
						{
							AddExecuteBeforeActionFailedMessage("Update");
							if (!Request.IsAjaxRequest())
							{
								InitializeElements();
								pActionResult = View(ViewName, Model);
							}
						}
					}
					else
					{
						AddCreditsInsufficientMessage();
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							pActionResult = View(ViewName, Model);
						}
					}
					return pActionResult;
				}
				
				// When the model is invalid, an Ajax caller gets an empty response, while a normal
				// post re-renders the view with its validation messages.
				if (Request.IsAjaxRequest())
				{
					return new EmptyResult();
				}
				InitializeElements();
				return View(ViewName, Model);
			}
		}
		
		/// <summary>
		/// The default only rebuilds the elements and re-renders the view. An override supplies the
		/// actual effect, and its outcome decides, through IsActionSuccesful, whether the credit
		/// call in Update happens.
		/// </summary>
		protected virtual ActionResult UpdateInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Empty by default. Update calls it with the validation context open, before
		/// Model.Validate.
		/// </summary>
		protected virtual void AddValidationNodesForUpdate()
		{
			}
		
		
		/// <summary>
		/// The posted Create follows the same bind, validate and gate sequence as Update, but uses
		/// the Create credit key, meta-action name and hooks.
		/// </summary>
		public ActionResult Create(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false);
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			if (Model.IsValid)
			{
				using (var context = new NodeValidationContext())
				{
					context.AddNode(Model.CurrentRecognizedCertificate);
					context.AddNode(Model.CurrentRecognizedCertificate.Value.Reference);
					context.AddNode(Model.CurrentRecognizedCertificate.Value.Name);
					context.AddNode(Model.CurrentRecognizedCertificate.Value.CertificateType);
					AddValidationNodesForCreate();
					bool invalid = !Model.Validate();
					if (!invalid)
					{
						foreach (INode node in context.Nodes)
						{
							bool nodeValid = node.Validate();
							if (!nodeValid && node.ValidationMessages != null)
							{
								invalid = true;
								Model.AddValidationMessages(node.ValidationMessages);
							}
						}
						Model.IsValid = !invalid;
					}
				}
			}
			{
				ActionResult pActionResult;
				if (Model.IsValid)
				{
					pActionResult = new EmptyResult();
					if (HasCreditsToPerformAction("RecognizedCertificateEdit.Create"))
					{
						if (this.ExecuteBeforeActionMetaAction("Create"))
						{
							pActionResult = CreateInternal(frmData);
							this.ExecuteAfterActionMetaAction("Create");
							if (IsActionSuccesful())
							{
								CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RecognizedCertificateEdit.Create", "RecognizedCertificateEdit", "Community");
							}
						}
						else
						{
							AddExecuteBeforeActionFailedMessage("Create");
							if (!Request.IsAjaxRequest())
							{
								InitializeElements();
								pActionResult = View(ViewName, Model);
							}
						}
					}
					else
					{
						AddCreditsInsufficientMessage();
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							pActionResult = View(ViewName, Model);
						}
					}
					return pActionResult;
				}
				
				if (Request.IsAjaxRequest())
				{
					return new EmptyResult();
				}
				InitializeElements();
				return View(ViewName, Model);
			}
		}
		
		protected virtual ActionResult CreateInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		
		protected virtual void AddValidationNodesForCreate()
		{
			}
		
		
		/// <summary>
		/// SaveAsNew repeats the Update sequence with its own credit key, meta-action name and
		/// hooks. The certificate node and the same three fields are checked.
		/// </summary>
		public ActionResult SaveAsNew(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false);
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			if (Model.IsValid)
			{
				using (var context = new NodeValidationContext())
				{
					context.AddNode(Model.CurrentRecognizedCertificate);
					context.AddNode(Model.CurrentRecognizedCertificate.Value.Reference);
					context.AddNode(Model.CurrentRecognizedCertificate.Value.Name);
					context.AddNode(Model.CurrentRecognizedCertificate.Value.CertificateType);
					AddValidationNodesForSaveAsNew();
					bool invalid = !Model.Validate();
					if (!invalid)
					{
						foreach (INode node in context.Nodes)
						{
							bool nodeValid = node.Validate();
							if (!nodeValid && node.ValidationMessages != null)
							{
								invalid = true;
								Model.AddValidationMessages(node.ValidationMessages);
							}
						}
						Model.IsValid = !invalid;
					}
				}
			}
			{
				ActionResult pActionResult;
				if (Model.IsValid)
				{
					pActionResult = new EmptyResult();
					if (HasCreditsToPerformAction("RecognizedCertificateEdit.SaveAsNew"))
					{
						if (this.ExecuteBeforeActionMetaAction("SaveAsNew"))
						{
							pActionResult = SaveAsNewInternal(frmData);
							this.ExecuteAfterActionMetaAction("SaveAsNew");
							if (IsActionSuccesful())
							{
								CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RecognizedCertificateEdit.SaveAsNew", "RecognizedCertificateEdit", "Community");
							}
						}
						else
						{
							AddExecuteBeforeActionFailedMessage("SaveAsNew");
							if (!Request.IsAjaxRequest())
							{
								InitializeElements();
								pActionResult = View(ViewName, Model);
							}
						}
					}
					else
					{
						AddCreditsInsufficientMessage();
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							pActionResult = View(ViewName, Model);
						}
					}
					return pActionResult;
				}
				
				if (Request.IsAjaxRequest())
				{
					return new EmptyResult();
				}
				InitializeElements();
				return View(ViewName, Model);
			}
		}
		
		protected virtual ActionResult SaveAsNewInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		
		protected virtual void AddValidationNodesForSaveAsNew()
		{
			}
		
		
		/// <summary>
		/// No validation runs here, so ChangedAddressInternal is reached even when the bound values
		/// are invalid. Only the credit check and the before meta action can stop it.
		/// </summary>
		public ActionResult ChangedAddress(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false);
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult pActionResult = new EmptyResult();
			if (HasCreditsToPerformAction("RecognizedCertificateEdit.ChangedAddress"))
			{
				if (this.ExecuteBeforeActionMetaAction("ChangedAddress"))
				{
					pActionResult = ChangedAddressInternal(frmData);
					this.ExecuteAfterActionMetaAction("ChangedAddress");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RecognizedCertificateEdit.ChangedAddress", "RecognizedCertificateEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangedAddress");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						pActionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					pActionResult = View(ViewName, Model);
				}
			}
			return pActionResult;
		}
		
		/// <summary>
		/// The default re-renders the full view.
		/// </summary>
		protected virtual ActionResult ChangedAddressInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		
		/// <summary>
		/// The target step comes from PostBackArguments, and the model is not validated first.
		/// AvoidValidationSummary is set before the move. Unlike the next two actions, there is no
		/// Internal hook here.
		/// </summary>
		public virtual ActionResult StepManagerGoToStep(FormCollection frmData)
		{
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			AvoidValidationSummary = true;
			Model.StepManager.GoToStep(PostBackArguments);
			InitializeStepManagerElement();
			InitializeMainFormMainTableRow2Cell1StepPlaceElement();
			OnAfterInitializeElements();
			// Output is written through the HTML writer, so the action itself returns EmptyResult.
			// After the step manager is rendered, each step's placeholder gets a CSS class. The id
			// is the placeholder ClientId and the step ClientId joined by an underscore; for
			// example, "P" and "S" give "P_S". Only the current step gets PlaceHolderDisplay, and
			// every other step gets PlaceHolderHidden.
			using (var htw = CreateHtmlTextWriter())
			{
				_stpmStepManager.Render(htw);
				foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep step in _stpmStepManager.Steps)
				{
					this.WriteSetCssClass(String.Format("{0}_{1}", _frmMainFormTblMainTableTrRow2TdCell1StphStepPlace.ClientId, step.ClientId), step != _stpmStepManager.CurrentStep ? "PlaceHolderHidden" : "PlaceHolderDisplay", htw);
				}
				
			}
			return new EmptyResult();
		}
		
		public virtual ActionResult StepManagerGoToDorviFen(FormCollection frmData)
		{
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			AvoidValidationSummary = true;
			// The true argument is passed to GoToDorviFen, and the override hook runs after the
			// step has changed but before the elements are rebuilt for the new step.
			Model.StepManager.GoToDorviFen(true);
			StepManagerGoToDorviFenInternal();
			InitializeStepManagerElement();
			InitializeMainFormMainTableRow2Cell1StepPlaceElement();
			OnAfterInitializeElements();
			using (var htw = CreateHtmlTextWriter())
			{
				_stpmStepManager.Render(htw);
				foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep step in _stpmStepManager.Steps)
				{
					this.WriteSetCssClass(String.Format("{0}_{1}", _frmMainFormTblMainTableTrRow2TdCell1StphStepPlace.ClientId, step.ClientId), step != _stpmStepManager.CurrentStep ? "PlaceHolderHidden" : "PlaceHolderDisplay", htw);
				}
				
			}
			return new EmptyResult();
		}
		
		/// <summary>
		/// This moves back one step, then calls the override hook before the elements are rebuilt.
		/// It writes the same render-and-toggle output as the forward actions.
		/// </summary>
		public virtual ActionResult StepManagerGoToPreviousStep(FormCollection frmData)
		{
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			AvoidValidationSummary = true;
			Model.StepManager.GoToPreviousStep();
			StepManagerGoToPreviousStepInternal();
			InitializeStepManagerElement();
			InitializeMainFormMainTableRow2Cell1StepPlaceElement();
			OnAfterInitializeElements();
			using (var htw = CreateHtmlTextWriter())
			{
				_stpmStepManager.Render(htw);
				foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep step in _stpmStepManager.Steps)
				{
					this.WriteSetCssClass(String.Format("{0}_{1}", _frmMainFormTblMainTableTrRow2TdCell1StphStepPlace.ClientId, step.ClientId), step != _stpmStepManager.CurrentStep ? "PlaceHolderHidden" : "PlaceHolderDisplay", htw);
				}
				
			}
			return new EmptyResult();
		}
		
		/// <summary>
		/// No form data is bound here, so the step is validated against the values already in the
		/// model. Only the step manager is rendered; no placeholder classes are rewritten.
		/// </summary>
		public virtual ActionResult StepManagerValidate(string stepId)
		{
			AvoidValidationSummary = true;
			Model.StepManager.Validate(stepId);
			InitializeStepManagerElement();
			using (var htw = CreateHtmlTextWriter())
			{
				_stpmStepManager.Render(htw);
			}
			return new EmptyResult();
		}
		
		/// <summary>
		/// Empty hook that StepManagerGoToDorviFen calls after the step change.
		/// </summary>
		protected virtual void StepManagerGoToDorviFenInternal()
		{
			}
		
		/// <summary>
		/// Empty hook that StepManagerGoToPreviousStep calls after moving back.
		/// </summary>
		protected virtual void StepManagerGoToPreviousStepInternal()
		{
			}
		
		/// <summary>
		/// Any existing step manager is replaced, which discards its current-step state. Steps
		/// follow the order in which they are added: general info first, data rules second. Their
		/// Ids use the same underscore-joined form as the placeholder ids in the toggle loop.
		/// </summary>
		public virtual void InitializeStepManager()
		{
			Model.StepManager = new MVCStepManager();
			Model.StepManager.Model = Model;
			MVCStep pStepStepGeneralInfo = new MVCStep();
			pStepStepGeneralInfo.Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepGeneralInfo";
			Model.StepManager.AddStep(pStepStepGeneralInfo);
			MVCStep pStepStepDataRules = new MVCStep();
			pStepStepDataRules.Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_stphStepPlace_stpStepDataRules";
			Model.StepManager.AddStep(pStepStepDataRules);
		}
		/// <summary>
		/// Empty, yet every posted action calls it right after binding, so code placed here runs on
		/// each of them.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		
		private void MainFormExtensibleAttributesUpdate()
		{
		}
		
		/// <summary>
		/// The model is built from the init action and perspective held in the controller's fields.
		/// </summary>
		protected override RecognizedCertificateEditModel CreateModel()
		{
			return new RecognizedCertificateEditModel(_currentInitAction, _currentPerspective);
		}
		
		/// <summary>
		/// With storage enabled and no key, a new model is built. Its init action is Create, and
		/// its perspective defaults to Edit when _currentPerspective has no value. The steps and
		/// attributes are set up after AfterModelInstanciation.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Create(string modelKey)
		{
			if (ModelStorageEnabled)
			{
				if (String.IsNullOrEmpty(modelKey))
				{
					BeforeModelInstanciation();
					Model = new RecognizedCertificateEditModel(RecognizedCertificateEditInitActionEnum.Create, _currentPerspective.HasValue ? ((RecognizedCertificateEditPerspectiveEnum)_currentPerspective) : RecognizedCertificateEditPerspectiveEnum.Edit);
					AfterModelInstanciation();
					InitializeStepManager();
					InitializeModelAttributes();
				}
				else
				{
					// A stored model is reused by key. The flag makes CreateInternal skip
					// InitModel so the restored state is not rebuilt. SetModelDefaultValues still
					// runs in both branches.
					Model = GetModelInstance<RecognizedCertificateEditModel>(modelKey);
					_alreadyInitializedModel = true;
				}
				SetModelDefaultValues();
			}
			// The same credit and meta-action gate as the posted actions follows. It calls the
			// parameterless CreateInternal, not the form overload.
			ActionResult pActionResult = new EmptyResult();
			if (HasCreditsToPerformAction("RecognizedCertificateEdit.Create"))
			{
				if (this.ExecuteBeforeActionMetaAction("Create"))
				{
					pActionResult = CreateInternal();
					this.ExecuteAfterActionMetaAction("Create");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RecognizedCertificateEdit.Create", "RecognizedCertificateEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Create");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						pActionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					pActionResult = View(ViewName, Model);
				}
			}
			return pActionResult;
		}
		
		/// <summary>
		/// InitModel runs only for a model not restored from storage. If a redirect is already
		/// under way, nothing is rendered.
		/// </summary>
		protected virtual ActionResult CreateInternal()
		{
			if (!_alreadyInitializedModel)
			{
				InitModel();
			}
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			// When AvoidInitializingElements is set, the elements and view actions are skipped,
			// but the view is still returned.
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}
			return View(ViewName, Model);
		}
	}
}
