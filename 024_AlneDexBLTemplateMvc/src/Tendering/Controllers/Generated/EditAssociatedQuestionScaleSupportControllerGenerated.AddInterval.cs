/*
 * Handles two POST actions, AddInterval and Cancel, on a modal support controller for a question
 * evaluation config model. Both follow the same gate: return CloseModal when no model is bound,
 * check credits, run the before-action meta step, call an overridable Internal method, run the
 * after-action meta step, and record a credit use only on success. When a check fails, a message
 * is added and non-AJAX requests get the view re-rendered, while AJAX requests get an empty
 * result.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class EditAssociatedQuestionScaleSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.QuestionEvaluationConfigModel>
    {
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult AddInterval()
        {            
            // With no bound model there is nothing to render, so the action ends before any credit
            // check or meta step.
            if(this.Model == null)
            {
                return CloseModal();
            }
            
            // This default survives failed checks on AJAX requests, so those responses carry no
            // view.
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("EditAssociatedQuestionScaleSupport.AddInterval"))
            {                
                if (ExecuteBeforeActionMetaAction("AddInterval"))
                {
                    actionResult = AddIntervalInternal();
                    
                    // The after-action step runs whatever AddIntervalInternal returned. The credit
                    // key prefixes ScreenCode to the checked key, so a ScreenCode of "S" gives
                    // "S.EditAssociatedQuestionScaleSupport.AddInterval".
                    ExecuteAfterActionMetaAction("AddInterval");
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditAssociatedQuestionScaleSupport.AddInterval", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AddInterval");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialized so the re-rendered view is complete, but unlike
                        // AddIntervalInternal, view actions are not.
                        this.InitializeElements();
						actionResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
					actionResult = View(ViewName, this.Model);
                }
            }
            
            return actionResult;
        }

        /// <summary>
        /// This is the override point for the action's real work. By default it re-renders the
        /// current model after initializing both elements and view actions.
        /// </summary>
        protected virtual ActionResult AddIntervalInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Cancel()
        {            
            if(this.Model == null)
            {
                return CloseModal();
            }
            
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("EditAssociatedQuestionScaleSupport.Cancel"))
            {                
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    actionResult = CancelInternal();
                    
                    // As in AddInterval, the credit is recorded only when IsActionSuccesful
                    // reports success after the after-action step.
                    ExecuteAfterActionMetaAction("Cancel");
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditAssociatedQuestionScaleSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
						actionResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
					actionResult = View(ViewName, this.Model);
                }
            }
            
            return actionResult;
        }

        /// <summary>
        /// By default, Cancel changes nothing on the model and only returns CloseModal.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            return CloseModal();
        }
        
        public override bool IsSupportController { get { return true; } }
    }
}
