/*
 * Sets up a four-step step manager for the plan-editing model and handles six POST actions that
 * share one pipeline. Each action creates the model if needed, binds the posted form into value
 * nodes, and refreshes reference data. It then checks credits, runs a before meta action, calls an
 * overridable Internal hook, runs an after meta action and records credit use on success. Finish
 * and Save first validate the model and eight plan fields, and they skip the pipeline when
 * validation fails. On failure paths, full-page requests get the view re-rendered, while AJAX
 * requests get an empty result.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated: ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel> {

    	#region Controller overrides

		/// <summary>
		/// Assigns a new step manager on every call, so steps never pile up from an earlier call;
		/// the four steps are added one after another with fixed string Ids.
		/// </summary>
		public virtual void InitializeStepManager()
		{
			Model.StepManager = new MVCStepManager();
			// The cast throws InvalidCastException if the model's runtime type does not implement
			// INode.
			Model.StepManager.Model = (INode)base.Model;
			var stpGeneralInfoStep = new MVCStep();
			stpGeneralInfoStep.Id = "stpGeneralInfoStep";
			Model.StepManager.AddStep(stpGeneralInfoStep);
			var stpAcquisitions = new MVCStep();
			stpAcquisitions.Id = "stpAcquisitions";
			Model.StepManager.AddStep(stpAcquisitions);
			var stpNeeds = new MVCStep();
			stpNeeds.Id = "stpNeeds";
			Model.StepManager.AddStep(stpNeeds);
			var stpPreviousVersionsStep = new MVCStep();
			stpPreviousVersionsStep.Id = "stpPreviousVersionsStep";
			Model.StepManager.AddStep(stpPreviousVersionsStep);
		}

        #endregion                                    

    	#region PostForm

		#region Action

        /// <summary>
        /// The pipeline here is repeated in every action below except Finish and Save, which add a
        /// validation gate; only the action name strings and the Internal hook differ.
        /// </summary>
        [HttpPost]
        public virtual ActionResult PostForm(FormCollection frmData)
        {
            // A model is built only when storage is off and none is loaded; with storage on, the
            // existing base.Model is used as is.
            if (!ModelStorageEnabled && base.Model == null)
            {
                InitializeModel(false);
            }
            // Binding happens before any check, so the credit check, the meta actions and the
            // Internal hook all see the posted values.
            this.UpdateValueNodes(frmData);
									// Runs on every action after binding and before the credit
									// check.
									MainFormUpdateReferenceDataVersionNorm();
			// Stays an EmptyResult for AJAX requests that fail the credit or before-action check,
			// so those callers receive no body.
			var result = (ActionResult)new EmptyResult();
			// The credit check key is "AnnualPurchasingPlanEdit.PostForm", while the credit
			// recorded below is prefixed with ScreenCode; the two strings are not the same.
			if(HasCreditsToPerformAction( "AnnualPurchasingPlanEdit.PostForm" )){
				if(ExecuteBeforeActionMetaAction( "PostForm" ))
				{
					result = PostFormInternal( frmData );
					// Runs after the Internal hook whatever it returned, but not if the hook
					// throws.
					ExecuteAfterActionMetaAction( "PostForm" );
					// CreditViewAction is skipped when the action did not succeed, so a failed
					// action records no credit use.
					if(IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, ScreenCode+".AnnualPurchasingPlanEdit.PostForm", "AnnualPurchasingPlanEdit", "BusinessLine");
					}
				}
				else
				{
					// Every re-render path in this file calls InitializeElements before View.
					AddExecuteBeforeActionFailedMessage( "PostForm" );
					if(!Request.IsAjaxRequest()){
						InitializeElements();
						result = View( ViewName, base.Model );
					}
				}
			}
			else
			{
				// The credit message is added on both AJAX and full-page requests; only full-page
				// requests get the view back.
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()){
					InitializeElements();
					result = View( ViewName, base.Model );
				}
			}
			return result;
        }
				
				/// <summary>
				/// Returns EmptyResult by default, so unless a subclass overrides it, PostForm
				/// answers with an empty response even on success.
				/// </summary>
				protected virtual ActionResult PostFormInternal( FormCollection frmData )
		{
			return new EmptyResult();
		}
        		
		#endregion

		#endregion

    	#region DeletePurchasingPlan

		#region Action

        /// <summary>
        /// Same pipeline as PostForm, with "DeletePurchasingPlan" as the action name.
        /// </summary>
        [HttpPost]
        public virtual ActionResult DeletePurchasingPlan(FormCollection frmData)
        {
            if (!ModelStorageEnabled && base.Model == null)
            {
                InitializeModel(false);
            }
            this.UpdateValueNodes(frmData);
									MainFormUpdateReferenceDataVersionNorm();
			var result = (ActionResult)new EmptyResult();
			if(HasCreditsToPerformAction( "AnnualPurchasingPlanEdit.DeletePurchasingPlan" )){
				if(ExecuteBeforeActionMetaAction( "DeletePurchasingPlan" ))
				{
					result = DeletePurchasingPlanInternal( frmData );
					ExecuteAfterActionMetaAction( "DeletePurchasingPlan" );
					if(IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, ScreenCode+".AnnualPurchasingPlanEdit.DeletePurchasingPlan", "AnnualPurchasingPlanEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage( "DeletePurchasingPlan" );
					if(!Request.IsAjaxRequest()){
						InitializeElements();
						result = View( ViewName, base.Model );
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()){
					InitializeElements();
					result = View( ViewName, base.Model );
				}
			}
			return result;
        }
				
				/// <summary>
				/// Re-renders the current view with the bound model by default; subclasses override
				/// it to do the actual work.
				/// </summary>
				protected virtual ActionResult DeletePurchasingPlanInternal( FormCollection frmData )
		{
																				InitializeElements();
			return View( ViewName, base.Model );
		}
        		
		#endregion

		#endregion

		#region SendPurchasingPlanToApproval

		#region Action

        /// <summary>
        /// Same pipeline as PostForm, with "SendPurchasingPlanToApproval" as the action name.
        /// </summary>
        [HttpPost]
        public virtual ActionResult SendPurchasingPlanToApproval(FormCollection frmData)
        {
            if (!ModelStorageEnabled && base.Model == null)
            {
                InitializeModel(false);
            }
            this.UpdateValueNodes(frmData);
									MainFormUpdateReferenceDataVersionNorm();
			var result = (ActionResult)new EmptyResult();
			if(HasCreditsToPerformAction( "AnnualPurchasingPlanEdit.SendPurchasingPlanToApproval" )){
				if(ExecuteBeforeActionMetaAction( "SendPurchasingPlanToApproval" ))
				{
					result = SendPurchasingPlanToApprovalInternal( frmData );
					ExecuteAfterActionMetaAction( "SendPurchasingPlanToApproval" );
					if(IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, ScreenCode+".AnnualPurchasingPlanEdit.SendPurchasingPlanToApproval", "AnnualPurchasingPlanEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage( "SendPurchasingPlanToApproval" );
					if(!Request.IsAjaxRequest()){
						InitializeElements();
						result = View( ViewName, base.Model );
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()){
					InitializeElements();
					result = View( ViewName, base.Model );
				}
			}
			return result;
        }
				
				/// <summary>
				/// Re-renders the current view by default.
				/// </summary>
				protected virtual ActionResult SendPurchasingPlanToApprovalInternal( FormCollection frmData )
		{
																				InitializeElements();
			return View( ViewName, base.Model );
		}

		#endregion

		#endregion

		#region FinishPurchasingPlan

		#region Action

        /// <summary>
        /// Adds a validation gate before the PostForm pipeline; the credit and meta-action steps
        /// run only if the model is still valid afterwards.
        /// </summary>
        [HttpPost]
        public virtual ActionResult FinishPurchasingPlan(FormCollection frmData)
        {
            if (!ModelStorageEnabled && base.Model == null)
            {
                InitializeModel(false);
            }
            this.UpdateValueNodes(frmData);
									MainFormUpdateReferenceDataVersionNorm();
			// Validation runs only when the model is already valid; a model flagged invalid
			// beforehand skips straight to the invalid branch below.
			if(base.Model.IsValid)
			{
				// The context is disposed when the using block ends, after every node has been
				// checked.
				using(var nsValidationContext = new NodeValidationContext())
				{
					// Reads eight fields of CurrentAnnualPurchasingPlan.Value; a null Value here
					// throws NullReferenceException.
					nsValidationContext.AddNode(Model.CurrentAnnualPurchasingPlan.Value.Year);
					nsValidationContext.AddNode(Model.CurrentAnnualPurchasingPlan.Value.ContactName);
					nsValidationContext.AddNode(Model.CurrentAnnualPurchasingPlan.Value.ContactPhone);
					nsValidationContext.AddNode(Model.CurrentAnnualPurchasingPlan.Value.ContactEmail);
					nsValidationContext.AddNode(Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia);
					nsValidationContext.AddNode(Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia);
					nsValidationContext.AddNode(Model.CurrentAnnualPurchasingPlan.Value.MissionVision);
					nsValidationContext.AddNode(Model.CurrentAnnualPurchasingPlan.Value.StrategicPerspective);
					// Subclass hook that runs while the context is open; it is empty by default,
					// so only the eight fields above are checked.
					AddValidationNodesForFinishPurchasingPlan();
					// The flag is inverted: true means failure. If Model.Validate() returns false,
					// the flag becomes true, the node loop is skipped and IsValid is not
					// reassigned here.
					var validationResult = ! Model.Validate();
					if(!validationResult)
					{
						// A node counts as failed only if its Validate returns false and it has a
						// non-null ValidationMessages. For example, if Year fails with messages
						// and the rest pass, the flag becomes true and IsValid ends false; a
						// failing node with null messages changes nothing.
						foreach (var node in nsValidationContext.Nodes)
						{
							var nodeValidationResult = node.Validate();
							if(!nodeValidationResult && node.ValidationMessages != null)
							{
								validationResult = true;
								Model.AddValidationMessages(node.ValidationMessages);
							}
						}
						// Runs only when model-level validation passed, so IsValid is set from the
						// node results alone.
						Model.IsValid = !validationResult;
					}					
				}
			}
			// Checked again because the block above may have set IsValid to false.
			if(base.Model.IsValid)
			{
				var result = (ActionResult)new EmptyResult();
				if(HasCreditsToPerformAction( "AnnualPurchasingPlanEdit.FinishPurchasingPlan" )){
					if(ExecuteBeforeActionMetaAction( "FinishPurchasingPlan" ))
					{
						result = FinishPurchasingPlanInternal( frmData );
						ExecuteAfterActionMetaAction( "FinishPurchasingPlan" );
						if(IsActionSuccesful()) {
							CreditManagementHelper.CreditViewAction(this, ScreenCode+".AnnualPurchasingPlanEdit.FinishPurchasingPlan", "AnnualPurchasingPlanEdit", "BusinessLine");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage( "FinishPurchasingPlan" );
						if(!Request.IsAjaxRequest()){
							InitializeElements();
							result = View( ViewName, base.Model );
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();
					if(!Request.IsAjaxRequest()){
						InitializeElements();
						result = View( ViewName, base.Model );
					}
				}
				return result;
			}
			else
			{
				// For an invalid AJAX request, returns an empty result without re-rendering; any
				// validation messages stay only on the model.
				if(Request.IsAjaxRequest()){
					return new EmptyResult();
				}
													InitializeElements();
				return View( ViewName, base.Model );
			}
        }
				
				/// <summary>
				/// Re-renders the current view by default.
				/// </summary>
				protected virtual ActionResult FinishPurchasingPlanInternal( FormCollection frmData )
		{
																				InitializeElements();
			return View( ViewName, base.Model );
		}
        						
		/// <summary>
		/// Empty by default; an override can add extra validation steps before the model and node
		/// checks run.
		/// </summary>
		protected virtual void AddValidationNodesForFinishPurchasingPlan()
		{
		}
        		
		#endregion

		#endregion
        	
		#region PublishPurchasingPlan

		#region Action

        /// <summary>
        /// Same pipeline as PostForm, with "PublishPurchasingPlan" as the action name.
        /// </summary>
        [HttpPost]
        public virtual ActionResult PublishPurchasingPlan(FormCollection frmData)
        {
            if (!ModelStorageEnabled && base.Model == null)
            {
                InitializeModel(false);
            }
            this.UpdateValueNodes(frmData);
									MainFormUpdateReferenceDataVersionNorm();
			var result = (ActionResult)new EmptyResult();
			if(HasCreditsToPerformAction( "AnnualPurchasingPlanEdit.PublishPurchasingPlan" )){
				if(ExecuteBeforeActionMetaAction( "PublishPurchasingPlan" ))
				{
					result = PublishPurchasingPlanInternal( frmData );
					ExecuteAfterActionMetaAction( "PublishPurchasingPlan" );
					if(IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, ScreenCode+".AnnualPurchasingPlanEdit.PublishPurchasingPlan", "AnnualPurchasingPlanEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage( "PublishPurchasingPlan" );
					if(!Request.IsAjaxRequest()){
						InitializeElements();
						result = View( ViewName, base.Model );
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()){
					InitializeElements();
					result = View( ViewName, base.Model );
				}
			}
			return result;
        }
				
				/// <summary>
				/// Re-renders the current view by default.
				/// </summary>
				protected virtual ActionResult PublishPurchasingPlanInternal( FormCollection frmData )
		{
																				InitializeElements();
			return View( ViewName, base.Model );
		}
        		
		#endregion

		#endregion
        	
		#region EditPurchasingPlan

		#region Action

        /// <summary>
        /// Same pipeline as PostForm, with "EditPurchasingPlan" as the action name.
        /// </summary>
        [HttpPost]
        public virtual ActionResult EditPurchasingPlan(FormCollection frmData)
        {
            if (!ModelStorageEnabled && base.Model == null)
            {
                InitializeModel(false);
            }
            this.UpdateValueNodes(frmData);
									MainFormUpdateReferenceDataVersionNorm();
			var result = (ActionResult)new EmptyResult();
			if(HasCreditsToPerformAction( "AnnualPurchasingPlanEdit.EditPurchasingPlan" )){
				if(ExecuteBeforeActionMetaAction( "EditPurchasingPlan" ))
				{
					result = EditPurchasingPlanInternal( frmData );
					ExecuteAfterActionMetaAction( "EditPurchasingPlan" );
					if(IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, ScreenCode+".AnnualPurchasingPlanEdit.EditPurchasingPlan", "AnnualPurchasingPlanEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage( "EditPurchasingPlan" );
					if(!Request.IsAjaxRequest()){
						InitializeElements();
						result = View( ViewName, base.Model );
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest()){
					InitializeElements();
					result = View( ViewName, base.Model );
				}
			}
			return result;
        }
				
				/// <summary>
				/// Re-renders the current view by default.
				/// </summary>
				protected virtual ActionResult EditPurchasingPlanInternal( FormCollection frmData )
		{
																				InitializeElements();
			return View( ViewName, base.Model );
		}
        		
		#endregion

		#endregion
        	
		#region SavePurchasingPlan

		#region Action

        /// <summary>
        /// Has the same validation gate as FinishPurchasingPlan, over the same eight fields,
        /// followed by the PostForm pipeline.
        /// </summary>
        [HttpPost]
        public virtual ActionResult SavePurchasingPlan(FormCollection frmData)
        {
            if (!ModelStorageEnabled && base.Model == null)
            {
                InitializeModel(false);
            }
            this.UpdateValueNodes(frmData);
									MainFormUpdateReferenceDataVersionNorm();
			if(base.Model.IsValid)
			{
				using(var nsValidationContext = new NodeValidationContext())
				{
					nsValidationContext.AddNode(Model.CurrentAnnualPurchasingPlan.Value.Year);
					nsValidationContext.AddNode(Model.CurrentAnnualPurchasingPlan.Value.ContactName);
					nsValidationContext.AddNode(Model.CurrentAnnualPurchasingPlan.Value.ContactPhone);
					nsValidationContext.AddNode(Model.CurrentAnnualPurchasingPlan.Value.ContactEmail);
					nsValidationContext.AddNode(Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia);
					nsValidationContext.AddNode(Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia);
					nsValidationContext.AddNode(Model.CurrentAnnualPurchasingPlan.Value.MissionVision);
					nsValidationContext.AddNode(Model.CurrentAnnualPurchasingPlan.Value.StrategicPerspective);
					// This Save-specific hook is separate from the Finish hook, so the two actions
					// can validate different extra nodes.
					AddValidationNodesForSavePurchasingPlan();
					// The flag is inverted: true means failure, and a model-level failure skips
					// the node loop.
					var validationResult = ! Model.Validate();
					if(!validationResult)
					{
						foreach (var node in nsValidationContext.Nodes)
						{
							var nodeValidationResult = node.Validate();
							if(!nodeValidationResult && node.ValidationMessages != null)
							{
								validationResult = true;
								Model.AddValidationMessages(node.ValidationMessages);
							}
						}
						// IsValid is assigned only when Model.Validate() passed; it becomes false
						// if any node failed with messages.
						Model.IsValid = !validationResult;
					}					
				}
			}
			if(base.Model.IsValid)
			{
				var result = (ActionResult)new EmptyResult();
				if(HasCreditsToPerformAction( "AnnualPurchasingPlanEdit.SavePurchasingPlan" )){
					if(ExecuteBeforeActionMetaAction( "SavePurchasingPlan" ))
					{
						result = SavePurchasingPlanInternal( frmData );
						ExecuteAfterActionMetaAction( "SavePurchasingPlan" );
						if(IsActionSuccesful()) {
							CreditManagementHelper.CreditViewAction(this, ScreenCode+".AnnualPurchasingPlanEdit.SavePurchasingPlan", "AnnualPurchasingPlanEdit", "BusinessLine");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage( "SavePurchasingPlan" );
						if(!Request.IsAjaxRequest()){
							InitializeElements();
							result = View( ViewName, base.Model );
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();
					if(!Request.IsAjaxRequest()){
						InitializeElements();
						result = View( ViewName, base.Model );
					}
				}
				return result;
			}
			else
			{
				// For an invalid AJAX save, returns an empty result; a full-page request gets the
				// view back.
				if(Request.IsAjaxRequest()){
					return new EmptyResult();
				}
													InitializeElements();
				return View( ViewName, base.Model );
			}
        }
				
				/// <summary>
				/// Re-renders the current view by default.
				/// </summary>
				protected virtual ActionResult SavePurchasingPlanInternal( FormCollection frmData )
		{
																				InitializeElements();
			return View( ViewName, base.Model );
		}
        						
		/// <summary>
		/// Empty by default; an override can add extra validation steps for Save only.
		/// </summary>
		protected virtual void AddValidationNodesForSavePurchasingPlan()
		{
		}
        		
		#endregion

		#endregion
        
    }
}
