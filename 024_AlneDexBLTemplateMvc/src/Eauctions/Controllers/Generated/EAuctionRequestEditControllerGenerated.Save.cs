/*
 * Three form-post actions (Save, SendtoApproval and Publish) and one lighter action
 * (SaveViewModel) share one pipeline on an e-auction request edit screen. Each action makes sure a
 * model exists, copies posted values into it and stores two raw JSON form strings in fields
 * specific to that action. The three full actions then run model and field-level validation. All
 * four check action credits, run a before meta action, call an overridable Internal method, run an
 * after meta action and charge credits on success. Ajax requests that are stopped early get an
 * EmptyResult, and normal requests get the edit view again.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Cacheables;
using Fenlalio.CommonLibrary.MvcLib.Modals;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Cacheables;
using Fenlalio.CommonLibrary.MvcLib.InstanceTypesDataQuery;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Dialogs;

using Fenlalio.CommonLibrary.MvcLib.ControlDataSource.Models.Common;
using Fenlalio.CommonLibrary.Common.XmlSerializer;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Reports;

using AlneDex.BLTemplate.Mvc.Eauctions.Models;


namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated 
{
   public abstract partial class EAuctionRequestEditControllerGenerated: ProcedureDocumentControllerBase<EAuctionRequestEditModel>
   {			                      
        /// <summary>
        /// Saves the request: validates the model and auction timing fields, then hands off to
        /// SaveInternal only if the model is still valid and credits and the before meta action
        /// allow it.
        /// </summary>
        [EAuctionRequestEditSaveAuthorization]
  
   public ActionResult Save(FormCollection frmData)
         {
             // When model storage is enabled this step is skipped, so Model must already be
             // available or the checks below would dereference null.
             if(!ModelStorageEnabled && Model==null)
             {
                 InitializeModel(false, null, null, null);
             }
			// Posted values go into the model before any validation, so every later check sees the
			// submitted data.
			this.UpdateValueNodes(frmData);

			// Read straight from Request.Form rather than frmData. Convert.ToString on a string
			// returns it unchanged, so the field is null when the key was not posted.
			_saveViewModelsDataJSONStringBusinessItemValues=Convert.ToString(Request.Form["viewModelsDataJSONStringBusinessItemValues"]);
			_saveViewModelsDataJSONPricelistLineValues=Convert.ToString(Request.Form["viewModelsDataJSONPricelistLineValues"]);

                // Runs before validation, so the validators see its result.
                MainFormUpdateReferenceDataVersionNorm();
            
			// Extra checks run only if the model is already marked valid, so an already invalid
			// model keeps its existing messages and skips them.
			if(Model.IsValid)
			{

				using (NodeValidationContext entityValidationNodes = new NodeValidationContext())
				{
				// The auction field rules are added only when both the current request and the
				// current e-auction request have values; otherwise only nodes added by the hook
				// are checked.
				if(Model.CurrentRequest.HasValue && Model.CurrentEAuctionRequest.HasValue)
				{
					entityValidationNodes.AddNode(Model.CurrentEAuctionRequest.Value.EAuctionStartDate, "EAuctionStartDateIsDateGreaterThanToday");
					entityValidationNodes.AddNode(Model.CurrentEAuctionRequest.Value.EAuctionEndDate, "greaterOrEqualThanAuctionStartDateTime");
					entityValidationNodes.AddNode(Model.CurrentEAuctionRequest.Value.EAuctionEndDate, "EAuctionEndDateIsDateGreaterThanToday");
					entityValidationNodes.AddNode(Model.CurrentEAuctionRequest.Value.ExtraTimeInterval, "RequiredExtraTimeInterval");
					entityValidationNodes.AddNode(Model.CurrentEAuctionRequest.Value.ExtraTimeInterval, "GreaterThanZeroExtraTimeInterval");
					entityValidationNodes.AddNode(Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod, "RequiredExtraTimeLastMinutesStartPeriod");
					entityValidationNodes.AddNode(Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod, "GreaterThanZeroExtraTimeLastMinutesStartPeriod");
					entityValidationNodes.AddNode(Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime, "RequiredMaximumBidsExtraTime");
				}
					// Override point for extra validation nodes. It is called while the validation
					// context is still open, before any node is validated.
					AddValidationNodesForSave();

					// The local flag holds the negation of Model.Validate(). The node loop runs
					// only when Model.Validate() returned true, and when it returned false
					// Model.IsValid is left as it was.
					bool isValid = !Model.Validate();
					if(!isValid)
					{
						// Every node is validated even after one fails, so all failing rules add
						// their messages in a single pass.
						foreach (var node in entityValidationNodes.Nodes)
						{
							var valid = node.Validate();
							// A node that fails but has no message list leaves the flag unchanged
							// and adds nothing.
							if(!valid && node.ValidationMessages != null)
							{
							isValid = true;
							Model.AddValidationMessages(node.ValidationMessages);
							}
						}
					   // If one node with messages failed, the flag is true and Model.IsValid
					   // becomes false. If none failed, Model.IsValid stays true.
					   Model.IsValid = !isValid;
					}
				}   
			}



		// Re-checked because the validation block above may have cleared IsValid.
		if(Model.IsValid)
		{
            ActionResult fpmRes = new EmptyResult();
            // The credit check uses the key without the screen prefix, unlike the charge after
            // success.
            if (HasCreditsToPerformAction("EAuctionRequestEdit.Save"))
            {
       		// If the before meta action returns false, SaveInternal and the after meta action are
       		// skipped and no credits are charged.
       		if(ExecuteBeforeActionMetaAction("Save"))
            {
            
               fpmRes =  SaveInternal(frmData);
               // Runs after SaveInternal whatever it returned, and before the success check, so it
               // can affect whether credits are charged.
               ExecuteAfterActionMetaAction("Save");
               if(IsActionSuccesful())
			   {
                       // Credits are charged only after a successful action. The key is prefixed
                       // with ScreenCode, e.g. ScreenCode "S1" gives
                       // "S1.EAuctionRequestEdit.Save".
                       Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.EAuctionRequestEdit.Save", "EAuctionRequestEdit", "BusinessLine");
               		}
           	}
			else
			{
				AddExecuteBeforeActionFailedMessage("Save");
				// Ajax callers get the EmptyResult set above, and the added message is the only
				// feedback. Full posts re-render the edit view with that message.
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					fpmRes = View(ViewName, Model);
				}
			}
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    fpmRes = View(ViewName, Model);
                }
            }
            // This is SaveInternal's result on the normal path, and otherwise either the
            // re-rendered view or, for Ajax, an EmptyResult.
            return fpmRes;
		}
		else
		{
			// An invalid model gives Ajax callers an empty response; full posts see the view with
			// the validation messages added above.
			if(Request.IsAjaxRequest())
			{
				 return new EmptyResult();
			}
			else
			{
				InitializeElements();
				return View(ViewName, Model);
			}
		}	
	 }

	 /// <summary>
	 /// By default this only prepares the view elements and re-renders the edit view; overrides
	 /// supply the real save work.
	 /// </summary>
	 protected virtual ActionResult SaveInternal(FormCollection frmData)
	 {
   
			InitializeElements();
			return View(ViewName, Model);
	 }
        /// <summary>
        /// Empty by default, so only the built-in auction field rules apply unless a subclass adds
        /// nodes.
        /// </summary>
        protected virtual void AddValidationNodesForSave()
		{  
		}

  /// <summary>
  /// Runs the same credit and meta action pipeline as Save without any validation, so the model is
  /// processed even when invalid. No authorization attribute appears on this action here.
  /// </summary>
  public ActionResult SaveViewModel(FormCollection frmData)
         {
             if(!ModelStorageEnabled && Model==null)
             {
                 InitializeModel(false, null, null, null);
             }
			this.UpdateValueNodes(frmData);

			// Stores the posted JSON in fields used only by SaveViewModel, so other actions'
			// stored values are not overwritten.
			_saveViewModelViewModelsDataJSONStringBusinessItemValues=Convert.ToString(Request.Form["viewModelsDataJSONStringBusinessItemValues"]);
			_saveViewModelViewModelsDataJSONPricelistLineValues=Convert.ToString(Request.Form["viewModelsDataJSONPricelistLineValues"]);

                MainFormUpdateReferenceDataVersionNorm();
            
            // Starts as EmptyResult, which Ajax requests receive when credits or the before meta
            // action stop the action.
            ActionResult ret = new EmptyResult();
            if (HasCreditsToPerformAction("EAuctionRequestEdit.SaveViewModel"))
            {
       		if(ExecuteBeforeActionMetaAction("SaveViewModel"))
            {
            
               ret =  SaveViewModelInternal(frmData);
               ExecuteAfterActionMetaAction("SaveViewModel");
               if(IsActionSuccesful())
			   {
                       Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.EAuctionRequestEdit.SaveViewModel", "EAuctionRequestEdit", "BusinessLine");
               		}
           	}
			else
			{
				AddExecuteBeforeActionFailedMessage("SaveViewModel");
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					ret = View(ViewName, Model);
				}
			}
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    ret = View(ViewName, Model);
                }
            }
            return ret;
	 }  

	 /// <summary>
	 /// By default this only re-renders the edit view, the same as SaveInternal.
	 /// </summary>
	 protected virtual ActionResult SaveViewModelInternal(FormCollection frmData)
	 {
   
			InitializeElements();
			return View(ViewName, Model);
	 }

        /// <summary>
        /// Runs the same validation and credit pipeline as Save, with its own authorization
        /// attribute, form fields, credit keys, meta action name "SendtoApproval" and validation
        /// hook.
        /// </summary>
        [EAuctionRequestEditSendtoApprovalAuthorization]
  
   public ActionResult SendtoApproval(FormCollection frmData)
         {
             if(!ModelStorageEnabled && Model==null)
             {
                 InitializeModel(false, null, null, null);
             }
			this.UpdateValueNodes(frmData);

			// Stores the posted JSON in fields specific to SendtoApproval, kept apart from the
			// Save and Publish copies.
			_sendtoApprovalViewModelsDataJSONStringBusinessItemValues=Convert.ToString(Request.Form["viewModelsDataJSONStringBusinessItemValues"]);
			_sendtoApprovalViewModelsDataJSONPricelistLineValues=Convert.ToString(Request.Form["viewModelsDataJSONPricelistLineValues"]);

                MainFormUpdateReferenceDataVersionNorm();
            
			if(Model.IsValid)
			{

				using (NodeValidationContext entityValidationNodes = new NodeValidationContext())
				{
				if(Model.CurrentRequest.HasValue && Model.CurrentEAuctionRequest.HasValue)
				{
					entityValidationNodes.AddNode(Model.CurrentEAuctionRequest.Value.EAuctionStartDate, "EAuctionStartDateIsDateGreaterThanToday");
					entityValidationNodes.AddNode(Model.CurrentEAuctionRequest.Value.EAuctionEndDate, "greaterOrEqualThanAuctionStartDateTime");
					entityValidationNodes.AddNode(Model.CurrentEAuctionRequest.Value.EAuctionEndDate, "EAuctionEndDateIsDateGreaterThanToday");
					entityValidationNodes.AddNode(Model.CurrentEAuctionRequest.Value.ExtraTimeInterval, "RequiredExtraTimeInterval");
					entityValidationNodes.AddNode(Model.CurrentEAuctionRequest.Value.ExtraTimeInterval, "GreaterThanZeroExtraTimeInterval");
					entityValidationNodes.AddNode(Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod, "RequiredExtraTimeLastMinutesStartPeriod");
					entityValidationNodes.AddNode(Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod, "GreaterThanZeroExtraTimeLastMinutesStartPeriod");
					entityValidationNodes.AddNode(Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime, "RequiredMaximumBidsExtraTime");
				}
					AddValidationNodesForSendtoApproval();

					bool isValid = !Model.Validate();
					if(!isValid)
					{
						foreach (var node in entityValidationNodes.Nodes)
						{
							var valid = node.Validate();
							if(!valid && node.ValidationMessages != null)
							{
							isValid = true;
							Model.AddValidationMessages(node.ValidationMessages);
							}
						}
					   Model.IsValid = !isValid;
					}
				}   
			}



		if(Model.IsValid)
		{
            ActionResult fpmRes = new EmptyResult();
            // Credits are checked under "EAuctionRequestEdit.SendtoApproval" and charged under the
            // ScreenCode-prefixed key after success.
            if (HasCreditsToPerformAction("EAuctionRequestEdit.SendtoApproval"))
            {
       		if(ExecuteBeforeActionMetaAction("SendtoApproval"))
            {
            
               fpmRes =  SendtoApprovalInternal(frmData);
               ExecuteAfterActionMetaAction("SendtoApproval");
               if(IsActionSuccesful())
			   {
                       Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.EAuctionRequestEdit.SendtoApproval", "EAuctionRequestEdit", "BusinessLine");
               		}
           	}
			else
			{
				AddExecuteBeforeActionFailedMessage("SendtoApproval");
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					fpmRes = View(ViewName, Model);
				}
			}
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    fpmRes = View(ViewName, Model);
                }
            }
            return fpmRes;
		}
		else
		{
			if(Request.IsAjaxRequest())
			{
				 return new EmptyResult();
			}
			else
			{
				InitializeElements();
				return View(ViewName, Model);
			}
		}	
	 }

	 /// <summary>
	 /// The default approval step re-renders the edit view; overrides supply the actual submission.
	 /// </summary>
	 protected virtual ActionResult SendtoApprovalInternal(FormCollection frmData)
	 {
   
			InitializeElements();
			return View(ViewName, Model);
	 }
        /// <summary>
        /// Empty by default; a subclass can add nodes checked only on SendtoApproval.
        /// </summary>
        protected virtual void AddValidationNodesForSendtoApproval()
		{  
		}
  
   /// <summary>
   /// Publishes the request through the same validation and credit pipeline as Save, under its own
   /// authorization attribute and the meta action name "Publish".
   /// </summary>
   [EAuctionRequestEditPublishAuthorization]
   public ActionResult Publish(FormCollection frmData)
         {
             if(!ModelStorageEnabled && Model==null)
             {
                 InitializeModel(false, null, null, null);
             }
			this.UpdateValueNodes(frmData);

			// Stores the posted JSON in fields specific to Publish, kept apart from the other
			// actions' copies.
			_publishViewModelsDataJSONStringBusinessItemValues=Convert.ToString(Request.Form["viewModelsDataJSONStringBusinessItemValues"]);
			_publishViewModelsDataJSONPricelistLineValues=Convert.ToString(Request.Form["viewModelsDataJSONPricelistLineValues"]);

                MainFormUpdateReferenceDataVersionNorm();
            
			if(Model.IsValid)
			{

				using (NodeValidationContext entityValidationNodes = new NodeValidationContext())
				{
				if(Model.CurrentRequest.HasValue && Model.CurrentEAuctionRequest.HasValue)
				{
					entityValidationNodes.AddNode(Model.CurrentEAuctionRequest.Value.EAuctionStartDate, "EAuctionStartDateIsDateGreaterThanToday");
					entityValidationNodes.AddNode(Model.CurrentEAuctionRequest.Value.EAuctionEndDate, "greaterOrEqualThanAuctionStartDateTime");
					entityValidationNodes.AddNode(Model.CurrentEAuctionRequest.Value.EAuctionEndDate, "EAuctionEndDateIsDateGreaterThanToday");
					entityValidationNodes.AddNode(Model.CurrentEAuctionRequest.Value.ExtraTimeInterval, "RequiredExtraTimeInterval");
					entityValidationNodes.AddNode(Model.CurrentEAuctionRequest.Value.ExtraTimeInterval, "GreaterThanZeroExtraTimeInterval");
					entityValidationNodes.AddNode(Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod, "RequiredExtraTimeLastMinutesStartPeriod");
					entityValidationNodes.AddNode(Model.CurrentEAuctionRequest.Value.ExtraTimeLastMinutesStartPeriod, "GreaterThanZeroExtraTimeLastMinutesStartPeriod");
					entityValidationNodes.AddNode(Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime, "RequiredMaximumBidsExtraTime");
				}
					// Hook for extra nodes checked only on Publish, called while the validation
					// context is open.
					AddValidationNodesForPublish();

					bool isValid = !Model.Validate();
					if(!isValid)
					{
						foreach (var node in entityValidationNodes.Nodes)
						{
							var valid = node.Validate();
							if(!valid && node.ValidationMessages != null)
							{
							isValid = true;
							Model.AddValidationMessages(node.ValidationMessages);
							}
						}
					   Model.IsValid = !isValid;
					}
				}   
			}

			// Re-checked because the block above may have cleared IsValid after the node checks.
			if(Model.IsValid)
		{
        ActionResult fpmRes = new EmptyResult();
            if (HasCreditsToPerformAction("EAuctionRequestEdit.Publish"))
            {
            if(ExecuteBeforeActionMetaAction("Publish"))
			{
                // The after meta action and the success check follow, the same as in Save, so
                // credits are charged only when the action succeeds.
                fpmRes = PublishInternal(frmData);
                ExecuteAfterActionMetaAction("Publish");
                if(IsActionSuccesful())
			   {
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.EAuctionRequestEdit.Publish", "EAuctionRequestEdit", "BusinessLine");
               		}
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("Publish");
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					fpmRes = View(ViewName, Model);
				} 
			}
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    fpmRes = View(ViewName, Model);
                }
            }
            return fpmRes;
		}
			else
			{
				// Same fallback as Save: Ajax gets an empty response and full posts get the view
				// with the validation messages.
				if(Request.IsAjaxRequest())
				{
			    		return new EmptyResult();
				}
				else
				{
					InitializeElements();
			    		return View(ViewName, Model);
				}
			}
	 }


   }
}
