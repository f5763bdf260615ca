/*
 * Hosts the abstract controller behind the opportunity budget edit screen, which a derived partial
 * class extends through its virtual hooks. Edit and View build a fresh model when model storage is
 * on, including a six-step wizard, and then render the screen. The step actions move the wizard
 * and write their markup straight through an HTML writer instead of returning a view. Each public
 * action follows one pattern: check credits, run a before-action hook, call an overridable
 * Internal method, run an after-action hook, and charge credits only when the action succeeded.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
	public abstract partial class OpportunityBudgetEditControllerGenerated : BusinessLineControllerBase<OpportunityBudgetEditModel>
	{

		#region Action: ChangeDocState
		/// <summary>
		/// Re-validates the posted form and, only if it holds, runs the credited action pipeline. A
		/// model already marked invalid skips the node checks and goes straight to the failure
		/// branch.
		/// </summary>
		public ActionResult ChangeDocState(FormCollection frmData)
		{
			// With model storage off, an instance may reach this action without a model, so one is
			// built before the form values are applied.
			if (!ModelStorageEnabled && Model == null)
				InitializeModel();

			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			if (Model.IsValid)
			{
				// Update Validation to avoid Batch Update to crash. When batch update is started, at the beginning all nodes in hierarchy are valid.			
				using (NodeValidationContext nodeValidation = new NodeValidationContext())
				{
					
					// The current budget's node is always checked. The hook below lets a derived
					// class add more nodes to the same context before validation runs.
					nodeValidation.AddNode(Model.CurrentOpportunityBudget.Value.Name);
					AddValidationNodesForChangeDocState();
					// When Model.Validate() fails, IsValid is not assigned here, so the check
					// after this block sees whatever value Validate left behind.
					bool modelIsInvalid = !Model.Validate();
					if (!modelIsInvalid)
					{
						foreach (INode n in nodeValidation.Nodes)
						{
							bool nodeIsValid = n.Validate();
							// A node that fails but carries no messages does not make the model
							// invalid. Only failures that can be shown to the user count.
							if (!nodeIsValid && n.ValidationMessages != null)
							{
								modelIsInvalid = true;
								Model.AddValidationMessages(n.ValidationMessages);
							}
						} // foreach
						Model.IsValid = !modelIsInvalid;
					} // if (!modelIsInvalid)
				} // using (NodeValidationContext nodeValidation = new NodeValidationContext())
			} // if (Model.IsValid)

			if (!Model.IsValid)
			{
				// An AJAX caller gets an empty response on failure. A full request gets the page
				// again, with elements rebuilt so the messages can be displayed.
				if (Request.IsAjaxRequest()) return new EmptyResult();
				
				InitializeElements();
				return View(ViewName, Model);
			}
					
			// Starting from an empty result means an AJAX request gets an empty response when
			// credits are short or the before-action hook refuses.
			ActionResult result = new EmptyResult();
			if (this.HasCreditsToPerformAction("OpportunityBudgetEdit.ChangeDocState"))
			{
				if (this.ExecuteBeforeActionMetaAction("ChangeDocState"))
				{
					result = ChangeDocStateInternal(frmData);
					// The after-action hook runs whether or not the action succeeded. Credits are
					// charged only afterwards, and only when IsActionSuccesful reports success.
					this.ExecuteAfterActionMetaAction("ChangeDocState");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this
							, ScreenCode + ".OpportunityBudgetEdit.ChangeDocState", "OpportunityBudgetEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangeDocState");
					if (!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		/// <summary>
		/// Default body for derived classes to override. It only rebuilds the elements and
		/// re-renders the page.
		/// </summary>
		protected virtual ActionResult ChangeDocStateInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		protected virtual void AddValidationNodesForChangeDocState()
		{
		}
		#endregion ChangeDocState Action

		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		/// <summary>
		/// Jumps to the step named in PostBackArguments, not in frmData. frmData only refreshes the
		/// value nodes before the move.
		/// </summary>
		public virtual ActionResult StepManagerGoToStep(FormCollection frmData)
		{	
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			// Set before navigation so that moving between steps does not bring up a validation
			// summary.
			AvoidValidationSummary = true;
			Model.StepManager.GoToStep(PostBackArguments);
			InitializeStepManagerElement();
			InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();			
			
			// Elements are rebuilt only for the step manager and the step placeholder, then the
			// shared after-initialization hook runs so both are ready before rendering.
			OnAfterInitializeElements();	
			using(HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				// The markup is produced through the writer, so the action itself returns an empty
				// result.
				_stpmStepManager.Render(writer);
				foreach (MVCViewStep currentStep in _stpmStepManager.Steps)
				{
					// Each placeholder id joins the placeholder's ClientId and the step's ClientId
					// with an underscore. With "P" and "S2" it becomes "P_S2". That placeholder is
					// shown only for the current step and hidden for every other step.
					WriteSetCssClass(String.Format("{0}_{1}", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.ClientId, currentStep.ClientId), currentStep != _stpmStepManager.CurrentStep ? "PlaceHolderHidden" : "PlaceHolderDisplay", writer);
				}
			}

			return new EmptyResult();
		}
		/// <summary>
		/// Same flow as StepManagerGoToStep, except the move is GoToDorviFen and a derived-class
		/// hook runs right after it, before the elements are rebuilt.
		/// </summary>
		public virtual ActionResult StepManagerGoToDorviFen(FormCollection frmData)
		{	
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			AvoidValidationSummary = true;
			Model.StepManager.GoToDorviFen();
			StepManagerGoToDorviFenInternal();
			InitializeStepManagerElement();
			InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();			
			
			OnAfterInitializeElements();	
			using(HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				_stpmStepManager.Render(writer);
				foreach (MVCViewStep currentStep in _stpmStepManager.Steps)
				{
					WriteSetCssClass(String.Format("{0}_{1}", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.ClientId, currentStep.ClientId), currentStep != _stpmStepManager.CurrentStep ? "PlaceHolderHidden" : "PlaceHolderDisplay", writer);
				}
			}

			return new EmptyResult();
		}
		/// <summary>
		/// Same flow as StepManagerGoToDorviFen, but it moves back one step and calls its own hook.
		/// </summary>
		public virtual ActionResult StepManagerGoToPreviousStep(FormCollection frmData)
		{	
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			AvoidValidationSummary = true;
			Model.StepManager.GoToPreviousStep();
			StepManagerGoToPreviousStepInternal();
			InitializeStepManagerElement();
			InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();			
			
			OnAfterInitializeElements();	
			using(HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				_stpmStepManager.Render(writer);
				foreach (MVCViewStep currentStep in _stpmStepManager.Steps)
				{
					WriteSetCssClass(String.Format("{0}_{1}", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.ClientId, currentStep.ClientId), currentStep != _stpmStepManager.CurrentStep ? "PlaceHolderHidden" : "PlaceHolderDisplay", writer);
				}
			}

			return new EmptyResult();
		}
		/// <summary>
		/// Validates a single step by id and re-renders only the step manager. It does not refresh
		/// value nodes or toggle placeholder visibility.
		/// </summary>
		public virtual ActionResult StepManagerValidate(string stepId)
		{
			AvoidValidationSummary = true;
			Model.StepManager.Validate(stepId);
			InitializeStepManagerElement();

			using(HtmlTextWriter writer = CreateHtmlTextWriter())
			{

				_stpmStepManager.Render(writer);

			}

			return new EmptyResult();
		}

		/// <summary>
		/// Empty hooks called right after the matching navigation, so an override sees the new
		/// current step but elements that are not rebuilt yet.
		/// </summary>
		protected virtual void StepManagerGoToDorviFenInternal(){}
		protected virtual void StepManagerGoToPreviousStepInternal(){}

		/// <summary>
		/// Replaces any existing step manager with a new one tied to the current model. It then
		/// registers six steps in the order they are added here.
		/// </summary>
		public virtual void InitializeStepManager()
		{
			Model.StepManager = new MVCStepManager();
			Model.StepManager.Model = Model;
			

			MVCStep stepGeneralInformation = new MVCStep();
			stepGeneralInformation.Id = "stpGeneralInformation";
			Model.StepManager.AddStep(stepGeneralInformation);

			MVCStep stepItemsGroups = new MVCStep();
			stepItemsGroups.Id = "stpItemsGroups";
			Model.StepManager.AddStep(stepItemsGroups);

			MVCStep stepRequestGroups = new MVCStep();
			stepRequestGroups.Id = "stpRequestGroups";
			Model.StepManager.AddStep(stepRequestGroups);

			MVCStep stepAvailableRides = new MVCStep();
			stepAvailableRides.Id = "stpAvailableRides";
			Model.StepManager.AddStep(stepAvailableRides);

			MVCStep stepMyRides = new MVCStep();
			stepMyRides.Id = "stpMyRides";
			Model.StepManager.AddStep(stepMyRides);

			MVCStep stepComparativeAnalysis = new MVCStep();
			stepComparativeAnalysis.Id = "stpComparativeAnalysis";
			Model.StepManager.AddStep(stepComparativeAnalysis);
			
			
		}
		
		private void MainFormUpdateReferenceDataVersionNorm(){}
		private void MainFormExtensibleAttributesUpdate(){}

		/// <summary>
		/// Builds the model from whatever init action and perspective the controller currently
		/// holds.
		/// </summary>
		protected override OpportunityBudgetEditModel CreateModel()
		{
			return new OpportunityBudgetEditModel(_currentInitAction, _currentPerspective);
		}


		#region Action: Edit
	
		/// <summary>
		/// Both identifiers are stored in fields first so that ProcessEditBoundArguments and
		/// EditInternal can read them later in the same request.
		/// </summary>
		[HttpGet]
		public ActionResult Edit(string budgetUniqueIdentifier, string opportunityDossierUniqueIdentifier)
		{
			_editBudgetUniqueIdentifier = budgetUniqueIdentifier;
			_editOpportunityDossierUniqueIdentifier = opportunityDossierUniqueIdentifier;
			
			// With model storage on, every Edit request starts from a fresh model, defaulting to
			// the UpdateBudget perspective when none is set. The step manager is created before
			// the model attributes and the bound-argument hook run, so they see the steps. Bound
			// arguments are applied before the defaults are set.
			if (ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				Model = new OpportunityBudgetEditModel(OpportunityBudgetEditInitActionEnum.Edit, _currentPerspective.HasValue ? _currentPerspective.Value : OpportunityBudgetEditPerspectiveEnum.UpdateBudget);
				this.AfterModelInstanciation();
				InitializeStepManager();
				InitializeModelAttributes();
				ProcessEditBoundArguments();
				SetModelDefaultValues();
				this.UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			// Same credit and before/after-hook pipeline as ChangeDocState, keyed by "Edit".
			if (this.HasCreditsToPerformAction("OpportunityBudgetEdit.Edit"))
			{
				if (this.ExecuteBeforeActionMetaAction("Edit"))
				{
					result = EditInternal();
					this.ExecuteAfterActionMetaAction("Edit");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this
							, ScreenCode + ".OpportunityBudgetEdit.Edit", "OpportunityBudgetEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Edit");
					if (!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result; 
		}
		/// <summary>
		/// If InitModel starts a redirect, nothing is rendered. AvoidInitializingElements only
		/// skips element and action setup, and the view is still returned.
		/// </summary>
		protected virtual ActionResult EditInternal()
		{
			InitModel();
			if (IsRequestBeingRedirected)
				return new EmptyResult();
				
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}
			return View(ViewName, Model);
		}
		protected virtual void ProcessEditBoundArguments()
		{
		}
		#endregion Edit Action

		/// <summary>
		/// Carries only the perspective, not the budget identifiers. With UpdateBudget it yields
		/// "OpportunityBudget/OpportunityBudgetEdit/Edit?Perspective=UpdateBudget", because the
		/// enum is formatted by its name.
		/// </summary>
		protected virtual string GetEditHyperLink()
		{
			System.Text.StringBuilder sbHyperLink = new System.Text.StringBuilder();
			sbHyperLink.Append("OpportunityBudget/OpportunityBudgetEdit/Edit");
			sbHyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return sbHyperLink.ToString();
		}


		#region Action: View
	
		/// <summary>
		/// This action shares its name with the controller's View helper. The two-argument
		/// View(ViewName, Model) calls below still resolve to the helper, because this overload
		/// takes one string.
		/// </summary>
		[HttpGet]
		public ActionResult View(string budgetUniqueIdentifier)
		{
			_viewBudgetUniqueIdentifier = budgetUniqueIdentifier;
			
			// Mirrors Edit, but the model is built with the View init action and falls back to the
			// ViewBudget perspective.
			if (ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				Model = new OpportunityBudgetEditModel(OpportunityBudgetEditInitActionEnum.View, _currentPerspective.HasValue ? _currentPerspective.Value : OpportunityBudgetEditPerspectiveEnum.ViewBudget);
				this.AfterModelInstanciation();
				InitializeStepManager();
				InitializeModelAttributes();
				ProcessViewBoundArguments();
				SetModelDefaultValues();
				this.UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			if (this.HasCreditsToPerformAction("OpportunityBudgetEdit.View"))
			{
				if (this.ExecuteBeforeActionMetaAction("View"))
				{
					result = ViewInternal();
					this.ExecuteAfterActionMetaAction("View");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this
							, ScreenCode + ".OpportunityBudgetEdit.View", "OpportunityBudgetEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("View");
					if (!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result; 
		}
		/// <summary>
		/// Same redirect and AvoidInitializingElements handling as EditInternal.
		/// </summary>
		protected virtual ActionResult ViewInternal()
		{
			InitModel();
			if (IsRequestBeingRedirected)
				return new EmptyResult();
				
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}
			return View(ViewName, Model);
		}
		protected virtual void ProcessViewBoundArguments()
		{
		}
		#endregion View Action

		/// <summary>
		/// Built like GetEditHyperLink, but it points at the View action.
		/// </summary>
		protected virtual string GetViewHyperLink()
		{
			System.Text.StringBuilder sbHyperLink = new System.Text.StringBuilder();
			sbHyperLink.Append("OpportunityBudget/OpportunityBudgetEdit/View");
			sbHyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return sbHyperLink.ToString();
		}
		/// <summary>
		/// Picks the link by the model's init action. It returns null when there is no model or the
		/// init action is neither Edit nor View.
		/// </summary>
		protected override string GetHyperLink()
		{
			string hyperLink = null;
			if (Model != null)
			{
				if (Model.InitAction == OpportunityBudgetEditInitActionEnum.Edit)
				{
					hyperLink = GetEditHyperLink();
				}
				else if (Model.InitAction == OpportunityBudgetEditInitActionEnum.View)
				{
					hyperLink = GetViewHyperLink();
				}
			}
			return hyperLink;
		}
		/// <summary>
		/// Maps each known perspective to a fixed page id. With no model, it falls back to the same
		/// id as the Default perspective. A perspective not listed leaves the result null.
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;
			if(Model != null)
			{
				if(Model.CurrentPerspective == OpportunityBudgetEditPerspectiveEnum.Default)
				{
					pageId = "10000920";
				}
				else if(Model.CurrentPerspective == OpportunityBudgetEditPerspectiveEnum.CreateBudget)
				{
					pageId = "10000939";
				}
				else if(Model.CurrentPerspective == OpportunityBudgetEditPerspectiveEnum.UpdateBudget)
				{
					pageId = "10000948";
				}
				else if(Model.CurrentPerspective == OpportunityBudgetEditPerspectiveEnum.ViewBudget)
				{
					pageId = "10000957";
				}
			}
			else 
			{
				pageId = "10000920";
			}
			return pageId;
		}
		/// <summary>
		/// Uses the same perspective mapping as GetPageId but with prefixed ids. Unlike GetPageId,
		/// it returns null when there is no model.
		/// </summary>
		protected override string GetPackageId()
		{
			string packageId = null;
			if(Model != null)
			{
				if(Model.CurrentPerspective == OpportunityBudgetEditPerspectiveEnum.Default)
				{
					packageId = "opportunity.budget.10000920";
				}
				else if(Model.CurrentPerspective == OpportunityBudgetEditPerspectiveEnum.CreateBudget)
				{
					packageId = "opportunity.budget.10000939";
				}
				else if(Model.CurrentPerspective == OpportunityBudgetEditPerspectiveEnum.UpdateBudget)
				{
					packageId = "opportunity.budget.10000948";
				}
				else if(Model.CurrentPerspective == OpportunityBudgetEditPerspectiveEnum.ViewBudget)
				{
					packageId = "opportunity.budget.10000957";
				}
			}
			return packageId;
		}

		#region Action: SaveViewModel
		/// <summary>
		/// Accepts both GET and POST. Unlike Edit and View, it does not build a model here. It only
		/// stores the two JSON strings for the bound-argument hook and the Internal override.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult SaveViewModel(string viewModelsDataJSONStringBusinessItemValues, string viewModelsDataJSONPricelistLineValues)
		{
			_saveViewModelViewModelsDataJSONStringBusinessItemValues = viewModelsDataJSONStringBusinessItemValues;
			_saveViewModelViewModelsDataJSONPricelistLineValues = viewModelsDataJSONPricelistLineValues;
			
			if (ModelStorageEnabled)
			{
				ProcessSaveViewModelBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			if (this.HasCreditsToPerformAction("OpportunityBudgetEdit.SaveViewModel"))
			{
				if (this.ExecuteBeforeActionMetaAction("SaveViewModel"))
				{
					result = SaveViewModelInternal();
					this.ExecuteAfterActionMetaAction("SaveViewModel");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this
							, ScreenCode + ".OpportunityBudgetEdit.SaveViewModel", "OpportunityBudgetEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SaveViewModel");
					if (!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result; 
		}
		/// <summary>
		/// The stored JSON strings are not read by this default body, which only re-renders the
		/// page. A derived class must override it to act on them.
		/// </summary>
		protected virtual ActionResult SaveViewModelInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		protected virtual void ProcessSaveViewModelBoundArguments()
		{
		}
		#endregion SaveViewModel Action

		#region Action: ApplyProfitMargin
		/// <summary>
		/// The margin is nullable, so a request without it still reaches the action with null
		/// stored. Any override must handle that case.
		/// </summary>
		[HttpGet]
		public ActionResult ApplyProfitMargin(double? profitMargin)
		{
			_applyProfitMarginProfitMargin = profitMargin;
			
			if (ModelStorageEnabled)
			{
				// Only the bound-argument hook runs here. The model is not rebuilt, so it works on
				// the existing model.
				ProcessApplyProfitMarginBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			if (this.HasCreditsToPerformAction("OpportunityBudgetEdit.ApplyProfitMargin"))
			{
				if (this.ExecuteBeforeActionMetaAction("ApplyProfitMargin"))
				{
					result = ApplyProfitMarginInternal();
					this.ExecuteAfterActionMetaAction("ApplyProfitMargin");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this
							, ScreenCode + ".OpportunityBudgetEdit.ApplyProfitMargin", "OpportunityBudgetEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ApplyProfitMargin");
					if (!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result; 
		}
		/// <summary>
		/// Default body ignores the stored margin and only re-renders the page with its actions.
		/// </summary>
		protected virtual ActionResult ApplyProfitMarginInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		protected virtual void ProcessApplyProfitMarginBoundArguments()
		{
		}
		#endregion ApplyProfitMargin Action

		#region Action: ApplyGlobalDiscount
		/// <summary>
		/// Same shape as ApplyProfitMargin, with the nullable global discount stored for the hooks.
		/// </summary>
		[HttpGet]
		public ActionResult ApplyGlobalDiscount(double? globalDiscount)
		{
			_applyGlobalDiscountGlobalDiscount = globalDiscount;
			
			if (ModelStorageEnabled)
			{
				ProcessApplyGlobalDiscountBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			if (this.HasCreditsToPerformAction("OpportunityBudgetEdit.ApplyGlobalDiscount"))
			{
				if (this.ExecuteBeforeActionMetaAction("ApplyGlobalDiscount"))
				{
					result = ApplyGlobalDiscountInternal();
					this.ExecuteAfterActionMetaAction("ApplyGlobalDiscount");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this
							, ScreenCode + ".OpportunityBudgetEdit.ApplyGlobalDiscount", "OpportunityBudgetEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ApplyGlobalDiscount");
					if (!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result; 
		}
		/// <summary>
		/// Default body ignores the stored discount and only re-renders.
		/// </summary>
		protected virtual ActionResult ApplyGlobalDiscountInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		protected virtual void ProcessApplyGlobalDiscountBoundArguments()
		{
		}
		#endregion ApplyGlobalDiscount Action

		#region Action: ApplyComercialDiscount
		/// <summary>
		/// Same shape again, storing the nullable value under the parameter's own spelling.
		/// </summary>
		[HttpGet]
		public ActionResult ApplyComercialDiscount(double? comercialDiscount)
		{
			_applyComercialDiscountComercialDiscount = comercialDiscount;
			
			if (ModelStorageEnabled)
			{
				ProcessApplyComercialDiscountBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			if (this.HasCreditsToPerformAction("OpportunityBudgetEdit.ApplyComercialDiscount"))
			{
				if (this.ExecuteBeforeActionMetaAction("ApplyComercialDiscount"))
				{
					result = ApplyComercialDiscountInternal();
					this.ExecuteAfterActionMetaAction("ApplyComercialDiscount");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this
							, ScreenCode + ".OpportunityBudgetEdit.ApplyComercialDiscount", "OpportunityBudgetEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ApplyComercialDiscount");
					if (!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result; 
		}
		/// <summary>
		/// Default body ignores the stored value and only re-renders the page.
		/// </summary>
		protected virtual ActionResult ApplyComercialDiscountInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		protected virtual void ProcessApplyComercialDiscountBoundArguments()
		{
		}
		#endregion ApplyComercialDiscount Action
	}

}
