/*
 * Handles the delivery panel's posted actions: Cancel, Submit and SelectActionChange. Each one
 * runs the same gate: a credit check, a before-action hook, then the overridable Internal method
 * that reloads lookups and view actions and renders the view. After that come the after-action
 * hook and a credit charge, made only when the action succeeded. If a gate fails, a message is
 * added; a normal request gets the view again, while an AJAX request gets an empty result.
 * InitModelInternal fills the model from the tendering service unless AvoidCallingInitTransaction
 * is set.
 */
using System.Web.Mvc;
using System.Web.Security;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class DeliveryPanelControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.DeliveryPanelModel>
    {
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Cancel()
        {            
            // The result starts empty, so an AJAX request that fails either check gets nothing to
            // render.
            ActionResult result = new EmptyResult();
			if ( this.HasCreditsToPerformAction("DeliveryPanel.Cancel") )
				{
				if (this.ExecuteBeforeActionMetaAction("Cancel"))    
				{
					result = CancelInternal();

					// Success is checked only after this hook has run, so the charge below depends
					// on the state the hook leaves.
					this.ExecuteAfterActionMetaAction("Cancel"); 
					
					if(this.IsActionSuccesful()) 
					{
						// The charge key is prefixed with ScreenCode, unlike the plain key passed
						// to the credit check.
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DeliveryPanel.Cancel", "DeliveryPanel", "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Cancel");
					if(!Request.IsAjaxRequest())
					   {
						  // Lookups are reloaded here because CancelInternal did not run, and the
						  // view being shown again still needs its elements.
						  InitializeElements();
						  result = View(this.ViewName, this.Model);
				       }
				}
            }
            else
			{
				this.AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}
            return result;
        }


        /// <summary>
        /// This is where Cancel's own work goes; by default it only reloads lookups and view
        /// actions and shows the current model again.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {   
            // Load lookups
            InitializeElements();

            // Configure view actions
            InitializeViewActions();

            return View(this.ViewName, this.Model);
        }


        [AcceptVerbs(HttpVerbs.Post)]
        [DeliveryPanelSubmitAuthorization]
        public ActionResult Submit()
        {            
            ActionResult result = new EmptyResult();
			// The ToSubmit amount is passed to the check, so the credits for all requested
			// submissions must be covered at once.
			if ( this.HasCreditsToPerformAction("DeliveryPanel.Submit", this.Model.ToSubmit.Value.Value) )
				{
				if (this.ExecuteBeforeActionMetaAction("Submit"))    
				{
					result = SubmitInternal();

					this.ExecuteAfterActionMetaAction("Submit"); 
					
					if(this.IsActionSuccesful()) 
					{
						// There is one charge per unit checked above; for example, a ToSubmit of 3
						// makes three CreditViewAction calls with the same key.
						for (var i = 0; i < this.Model.ToSubmit.Value.Value; i++)
						{
							CreditManagementHelper.CreditViewAction(this, $"{this.ScreenCode}.DeliveryPanel.Submit", "DeliveryPanel", "BusinessLine");
						}
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Submit");
					if(!Request.IsAjaxRequest())
					   {
						  InitializeElements();
						  result = View(this.ViewName, this.Model);
				       }
				}
            }
            else
			{
				this.AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}
            return result;
        }


        protected virtual ActionResult SubmitInternal()
        {   
            // Load lookups
            InitializeElements();

            // Configure view actions
            InitializeViewActions();

            return View(this.ViewName, this.Model);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SelectActionChange(int? code, long? id)
        {
            // The arguments are stored in fields before any check, so
            // ProcessSelectActionChangeBoundArguments and SelectActionChangeInternal can read
            // them.
            _selectActionChangeCode = code;
            _selectActionChangeId = id;
            // Bound arguments and the context URL are handled only when model storage is on.
            if(this.ModelStorageEnabled)
            {
                                 ProcessSelectActionChangeBoundArguments();
                // Update current context url
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
			if ( this.HasCreditsToPerformAction("DeliveryPanel.SelectActionChange") )
				{
				if (this.ExecuteBeforeActionMetaAction("SelectActionChange"))    
				{
					result = SelectActionChangeInternal();

					this.ExecuteAfterActionMetaAction("SelectActionChange"); 
					
					if(this.IsActionSuccesful()) 
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DeliveryPanel.SelectActionChange", "DeliveryPanel", "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("SelectActionChange");
					if(!Request.IsAjaxRequest())
					   {
						  InitializeElements();
						  result = View(this.ViewName, this.Model);
				       }
				}
            }
            else
			{
				this.AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}
            return result;
        }


        protected virtual ActionResult SelectActionChangeInternal()
        {                  // Load lookups
            InitializeElements();

            // Configure view actions
            InitializeViewActions();

            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// This does nothing by default; a derived controller can override it to apply the stored
        /// code and id.
        /// </summary>
        protected virtual void ProcessSelectActionChangeBoundArguments()
        {
         }


        protected override void InitModelInternal()
        {
            // When this is skipped, the model and CurrentPageName are left unchanged.
            if (!this.AvoidCallingInitTransaction)
            {                 AlneDex.BLTemplate.Services.Contracts.Tendering.InitDeliveryPanelModelResponseMessage response = null;
                using (var tenderingClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    var request = new AlneDex.BLTemplate.Services.Contracts.Tendering.
                        InitDeliveryPanelModelRequestMessage(this.CurrentUserContext);
                                    // A derived controller can add to the request here, after the
                                    // constructor has set the user context.
                                    FillInitModelRequestMessage(request);
                    response = tenderingClient.InitDeliveryPanelModel(request);
                }

                // The model is filled after the using block, so only the response is used once the
                // client has been disposed.
                FillModel(response);
                // The page name comes from the screen's label lookup, with "Proposal Submission"
                // passed as the sentence argument.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Proposal Submission"));            
            }
            
        }
    }

}
