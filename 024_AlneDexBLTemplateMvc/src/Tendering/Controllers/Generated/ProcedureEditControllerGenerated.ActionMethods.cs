/*
 * Handles the postbacks of the procedure edit form, with one public action per form event, and
 * every public action runs the same pipeline. It builds the model if needed, applies the posted
 * form values, refreshes the reference data version norm, checks credits for the action and runs
 * the before-meta-action hook. Only when both pass does it call a protected virtual Internal
 * method, run the after-meta-action hook and, if the action succeeded, record credit use under a
 * key prefixed with ScreenCode. Refusals add a message and re-render ViewName with Model, except
 * for AJAX requests, which get an EmptyResult. The Internal bodies defined here re-initialize the
 * elements and render that same view, and a derived controller can override them.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Models;
using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
using Fenlalio.Translator.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{    
    /// <summary>
    /// Common base for ProcedureEditControllerGenerated classes. Should not be edited
    /// </summary>    
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        
        #region Action methods
        
        /// <summary>
        /// Action posted when the other compliance percentage changes. The steps run in a fixed
        /// order: load the model, apply the form, then gate on credits and the before-meta-action,
        /// and only after that call the Internal hook and record credit use. The other actions in
        /// this class repeat this skeleton and differ only in the action name and the hook they
        /// call.
        /// </summary>
        public System.Web.Mvc.ActionResult ComplianceOtherPercentageChanged(FormCollection frmData)
        {
            // The model is built here only when model storage is disabled and no model exists yet.
            // With storage enabled, this step is skipped and Model is whatever the base class
            // already holds.
            if (!ModelStorageEnabled && Model == null)
            {
                this.InitializeModel(false);                
            }

            
			// The posted values are applied before any credit or meta-action check. They therefore
			// reach the model even when the action is refused, and the re-rendered view shows
			// them.
			this.UpdateValueNodes(frmData);            
            // Runs on every request, after the form values are applied and before the action is
            // gated.
            this.MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult is the default. Any path that does not assign a view, such as a refused
            // AJAX request, returns an empty response.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit check key is "ProcedureEdit." plus the action name, with no ScreenCode
            // prefix. It differs from the key used when the credit is recorded further down.
            if(HasCreditsToPerformAction("ProcedureEdit.ComplianceOtherPercentageChanged"))
            {
                
                // A false result from the before hook skips the Internal hook, the after hook and
                // the credit recording, and goes to the failure branch.
                if(ExecuteBeforeActionMetaAction("ComplianceOtherPercentageChanged"))
                {
                    // The virtual hook produces the response. An override can replace the default
                    // view with any ActionResult.
                    result = ComplianceOtherPercentageChangedInternal(frmData);
                    
                    // The after hook runs whatever the Internal hook returned. It runs before
                    // success is checked, so its effects count towards IsActionSuccesful.
                    ExecuteAfterActionMetaAction("ComplianceOtherPercentageChanged");
                    
                    // Credit use is recorded only when the action succeeded, so a failed action
                    // leaves the credit record unchanged.
                    if (IsActionSuccesful())
                    {
                        // The recorded key adds ScreenCode in front of the checked key. For
                        // example, a ScreenCode of "S1" gives
                        // "S1.ProcedureEdit.ComplianceOtherPercentageChanged". The last two
                        // arguments are fixed strings for every action in this class.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ComplianceOtherPercentageChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    // The failure message is queued for the user. For an AJAX request, nothing
                    // else happens and the EmptyResult is returned.
                    AddExecuteBeforeActionFailedMessage("ComplianceOtherPercentageChanged");
                    // A full page request needs a complete page, so elements are re-initialized
                    // before the view is rendered again.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
					    result = View(ViewName, Model);
					}
                }                                        
            } 
            else 
    		{
                // When credits are short, neither meta-action hook runs and no credit is recorded.
                // Only the message and, for non-AJAX requests, a re-render remain.
                AddCreditsInsufficientMessage();                
                if(!Request.IsAjaxRequest())
                {                                        
					InitializeElements();
                    result = View(ViewName, Model);
                }                
    		}            
            // The result is a rendered view, the Internal hook's result, or an EmptyResult when an
            // AJAX request was refused.
            return result;
        }
        
        /// <summary>
        /// Default behaviour re-initializes the elements and re-renders the edit view with the
        /// current model. Override it to react to the changed value.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ComplianceOtherPercentageChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Action posted when the other compliance value changes. It follows the shared pipeline
        /// and is gated under "ProcedureEdit.ComplianceOtherValueChanged".
        /// </summary>
        public System.Web.Mvc.ActionResult ComplianceOtherValueChanged(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                this.InitializeModel(false);                
            }

            
			// The posted values go into the model before gating, so a refused request still keeps
			// them.
			this.UpdateValueNodes(frmData);            
            this.MainFormUpdateReferenceDataVersionNorm();
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if(HasCreditsToPerformAction("ProcedureEdit.ComplianceOtherValueChanged"))
            {
                
                // The before hook is keyed by the bare action name, without the "ProcedureEdit."
                // prefix used for credits.
                if(ExecuteBeforeActionMetaAction("ComplianceOtherValueChanged"))
                {
                    result = ComplianceOtherValueChangedInternal(frmData);
                    
                    // Runs even if the Internal hook returned an EmptyResult or a non-view result.
                    ExecuteAfterActionMetaAction("ComplianceOtherValueChanged");
                    
                    if (IsActionSuccesful())
                    {
                        // Records the use only after a successful action, under ScreenCode +
                        // ".ProcedureEdit.ComplianceOtherValueChanged".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ComplianceOtherValueChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    // For AJAX callers, the message is the only output, because result stays an
                    // EmptyResult.
                    AddExecuteBeforeActionFailedMessage("ComplianceOtherValueChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
					    result = View(ViewName, Model);
					}
                }                                        
            } 
            else 
    		{
                // For an AJAX request, this branch also returns the EmptyResult created above.
                AddCreditsInsufficientMessage();                
                if(!Request.IsAjaxRequest())
                {                                        
					InitializeElements();
                    result = View(ViewName, Model);
                }                
    		}            
            return result;
        }
        
        /// <summary>
        /// Default hook, which re-renders the view. Override it to recalculate dependent fields.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ComplianceOtherValueChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Action posted when the civil liability value changes, using the same credit and
        /// meta-action gating as its siblings.
        /// </summary>
        public System.Web.Mvc.ActionResult CivilLiabilityValueChanged(FormCollection frmData)
        {
            // Same lazy model build, taken only when storage is off and Model is null.
            if (!ModelStorageEnabled && Model == null)
            {
                this.InitializeModel(false);                
            }

            
			this.UpdateValueNodes(frmData);            
            this.MainFormUpdateReferenceDataVersionNorm();
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit check comes before the before hook, so a user without credits never
            // triggers that hook.
            if(HasCreditsToPerformAction("ProcedureEdit.CivilLiabilityValueChanged"))
            {
                
                if(ExecuteBeforeActionMetaAction("CivilLiabilityValueChanged"))
                {
                    // The Internal hook is the only step that differs per action. Everything
                    // around it is the shared pipeline.
                    result = CivilLiabilityValueChangedInternal(frmData);
                    
                    ExecuteAfterActionMetaAction("CivilLiabilityValueChanged");
                    
                    // The success check is made after the after hook, so a failure raised in
                    // either hook suppresses the credit recording.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.CivilLiabilityValueChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    // The message is added before the optional re-render, so the view can show it.
                    AddExecuteBeforeActionFailedMessage("CivilLiabilityValueChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
					    result = View(ViewName, Model);
					}
                }                                        
            } 
            else 
    		{
                // The insufficient-credits message replaces the action entirely. No hook runs.
                AddCreditsInsufficientMessage();                
                if(!Request.IsAjaxRequest())
                {                                        
					InitializeElements();
                    result = View(ViewName, Model);
                }                
    		}            
            return result;
        }
        
        /// <summary>
        /// Default re-render of the edit view with the current model.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CivilLiabilityValueChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Action posted when the civil liability percentage changes. Its structure is identical to
        /// CivilLiabilityValueChanged apart from the action name.
        /// </summary>
        public System.Web.Mvc.ActionResult CivilLiabilityPercentageChanged(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                this.InitializeModel(false);                
            }

            
			// Runs before gating, so the changed percentage reaches the model even without
			// credits.
			this.UpdateValueNodes(frmData);            
            this.MainFormUpdateReferenceDataVersionNorm();
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Gated under "ProcedureEdit.CivilLiabilityPercentageChanged". The recorded key later
            // adds the ScreenCode prefix.
            if(HasCreditsToPerformAction("ProcedureEdit.CivilLiabilityPercentageChanged"))
            {
                
                if(ExecuteBeforeActionMetaAction("CivilLiabilityPercentageChanged"))
                {
                    result = CivilLiabilityPercentageChangedInternal(frmData);
                    
                    // The after hook receives only the action name, not the result of the Internal
                    // hook.
                    ExecuteAfterActionMetaAction("CivilLiabilityPercentageChanged");
                    
                    if (IsActionSuccesful())
                    {
                        // Recorded as ScreenCode +
                        // ".ProcedureEdit.CivilLiabilityPercentageChanged", and only after
                        // success.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.CivilLiabilityPercentageChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CivilLiabilityPercentageChanged");
                    // Non-AJAX requests get the full page back with the failure message.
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
                if(!Request.IsAjaxRequest())
                {                                        
					InitializeElements();
                    result = View(ViewName, Model);
                }                
    		}            
            return result;
        }
        
        /// <summary>
        /// Default hook, which re-initializes the elements and renders the view again.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CivilLiabilityPercentageChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Action posted when the civil liability minimum wages value changes, using the shared
        /// gating pipeline.
        /// </summary>
        public System.Web.Mvc.ActionResult CivilLiabilityMinWagesChanged(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                this.InitializeModel(false);                
            }

            
			// The form values are applied first, so later hooks see the updated minimum wages
			// input.
			this.UpdateValueNodes(frmData);            
            this.MainFormUpdateReferenceDataVersionNorm();
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit key here lacks the ScreenCode prefix that the recorded key carries.
            if(HasCreditsToPerformAction("ProcedureEdit.CivilLiabilityMinWagesChanged"))
            {
                
                if(ExecuteBeforeActionMetaAction("CivilLiabilityMinWagesChanged"))
                {
                    // The override point for this event. The default only re-renders.
                    result = CivilLiabilityMinWagesChangedInternal(frmData);
                    
                    ExecuteAfterActionMetaAction("CivilLiabilityMinWagesChanged");
                    
                    if (IsActionSuccesful())
                    {
                        // Credit use is recorded after success under the screen-prefixed key for
                        // this action.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.CivilLiabilityMinWagesChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CivilLiabilityMinWagesChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
					    result = View(ViewName, Model);
					}
                }                                        
            } 
            else 
    		{
                // Without credits, only the message and the non-AJAX re-render follow.
                AddCreditsInsufficientMessage();                
                if(!Request.IsAjaxRequest())
                {                                        
					InitializeElements();
                    result = View(ViewName, Model);
                }                
    		}            
            return result;
        }
        
        /// <summary>
        /// Default re-render of the edit view. Replace it to handle the new minimum wages value.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CivilLiabilityMinWagesChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Action for the authorization code request button. It is gated by credits and the before
        /// hook like every action in this class.
        /// </summary>
        public System.Web.Mvc.ActionResult RequestAuthorizationCode(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                this.InitializeModel(false);                
            }

            
			// Posted values are stored before gating, so a refused request keeps what the user
			// entered.
			this.UpdateValueNodes(frmData);            
            this.MainFormUpdateReferenceDataVersionNorm();
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Checked under "ProcedureEdit.RequestAuthorizationCode".
            if(HasCreditsToPerformAction("ProcedureEdit.RequestAuthorizationCode"))
            {
                
                if(ExecuteBeforeActionMetaAction("RequestAuthorizationCode"))
                {
                    // The default Internal body only re-renders the view, so any request behaviour
                    // has to come from an override or from the meta-action hooks.
                    result = RequestAuthorizationCodeInternal(frmData);
                    
                    ExecuteAfterActionMetaAction("RequestAuthorizationCode");
                    
                    if (IsActionSuccesful())
                    {
                        // Recorded under ScreenCode + ".ProcedureEdit.RequestAuthorizationCode"
                        // after a successful run.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.RequestAuthorizationCode", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    // A refused before hook adds this message and skips the request entirely.
                    AddExecuteBeforeActionFailedMessage("RequestAuthorizationCode");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
					    result = View(ViewName, Model);
					}
                }                                        
            } 
            else 
    		{
                // For an AJAX request, the insufficient-credits message comes back with an empty
                // response.
                AddCreditsInsufficientMessage();                
                if(!Request.IsAjaxRequest())
                {                                        
					InitializeElements();
                    result = View(ViewName, Model);
                }                
    		}            
            return result;
        }
        
        /// <summary>
        /// Default hook, which re-initializes the elements and renders the edit view.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult RequestAuthorizationCodeInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Action for removing the authorization code, following the same pipeline as
        /// RequestAuthorizationCode.
        /// </summary>
        public System.Web.Mvc.ActionResult RemoveAuthorizationCode(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                this.InitializeModel(false);                
            }

            
			// Applied before gating, so the model reflects the posted form even when the removal
			// is refused.
			this.UpdateValueNodes(frmData);            
            this.MainFormUpdateReferenceDataVersionNorm();
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Gated under "ProcedureEdit.RemoveAuthorizationCode".
            if(HasCreditsToPerformAction("ProcedureEdit.RemoveAuthorizationCode"))
            {
                
                if(ExecuteBeforeActionMetaAction("RemoveAuthorizationCode"))
                {
                    // The default body re-renders the view, so any actual removal would come from
                    // an override or the hooks.
                    result = RemoveAuthorizationCodeInternal(frmData);
                    
                    ExecuteAfterActionMetaAction("RemoveAuthorizationCode");
                    
                    if (IsActionSuccesful())
                    {
                        // Credit use is recorded only when IsActionSuccesful holds after the after
                        // hook.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.RemoveAuthorizationCode", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveAuthorizationCode");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
					    result = View(ViewName, Model);
					}
                }                                        
            } 
            else 
    		{
                // Credits short: no hook runs and the model keeps only the form values applied
                // above.
                AddCreditsInsufficientMessage();                
                if(!Request.IsAjaxRequest())
                {                                        
					InitializeElements();
                    result = View(ViewName, Model);
                }                
    		}            
            return result;
        }
        
        /// <summary>
        /// Default re-render with the current model.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult RemoveAuthorizationCodeInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Action posted when the automatic extra time option changes, using the shared gating
        /// pipeline.
        /// </summary>
        public System.Web.Mvc.ActionResult AllowAutomaticExtraTimeChanged(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                this.InitializeModel(false);                
            }

            
			// The toggled value is applied to the model before any check.
			this.UpdateValueNodes(frmData);            
            this.MainFormUpdateReferenceDataVersionNorm();
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Credit key "ProcedureEdit.AllowAutomaticExtraTimeChanged". The recorded key adds
            // ScreenCode.
            if(HasCreditsToPerformAction("ProcedureEdit.AllowAutomaticExtraTimeChanged"))
            {
                
                if(ExecuteBeforeActionMetaAction("AllowAutomaticExtraTimeChanged"))
                {
                    // Override point for reacting to the toggle.
                    result = AllowAutomaticExtraTimeChangedInternal(frmData);
                    
                    ExecuteAfterActionMetaAction("AllowAutomaticExtraTimeChanged");
                    
                    if (IsActionSuccesful())
                    {
                        // Recorded after success under ScreenCode +
                        // ".ProcedureEdit.AllowAutomaticExtraTimeChanged".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.AllowAutomaticExtraTimeChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AllowAutomaticExtraTimeChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
					    result = View(ViewName, Model);
					}
                }                                        
            } 
            else 
    		{
                // The same refusal handling as the other actions: a message, then a re-render for
                // non-AJAX requests.
                AddCreditsInsufficientMessage();                
                if(!Request.IsAjaxRequest())
                {                                        
					InitializeElements();
                    result = View(ViewName, Model);
                }                
    		}            
            return result;
        }
        
        /// <summary>
        /// Default hook, which re-initializes the elements and renders the view again.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult AllowAutomaticExtraTimeChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Action for cancelling the modal dialog named NoPAAPublishedCurrentYear. Even a cancel
        /// goes through credit and meta-action gating.
        /// </summary>
        public System.Web.Mvc.ActionResult NoPAAPublishedCurrentYearCancelDialogModalAction(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                this.InitializeModel(false);                
            }

            
			// Dialog form values are applied to the model before gating, like every other action
			// here.
			this.UpdateValueNodes(frmData);            
            this.MainFormUpdateReferenceDataVersionNorm();
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Even the cancel path needs credits under
            // "ProcedureEdit.NoPAAPublishedCurrentYearCancelDialogModalAction".
            if(HasCreditsToPerformAction("ProcedureEdit.NoPAAPublishedCurrentYearCancelDialogModalAction"))
            {
                
                if(ExecuteBeforeActionMetaAction("NoPAAPublishedCurrentYearCancelDialogModalAction"))
                {
                    // The default body re-renders the page, so closing the dialog relies on an
                    // override or on the view's state.
                    result = NoPAAPublishedCurrentYearCancelDialogModalActionInternal(frmData);
                    
                    ExecuteAfterActionMetaAction("NoPAAPublishedCurrentYearCancelDialogModalAction");
                    
                    if (IsActionSuccesful())
                    {
                        // The recorded key is the checked key with the ScreenCode prefix.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.NoPAAPublishedCurrentYearCancelDialogModalAction", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("NoPAAPublishedCurrentYearCancelDialogModalAction");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
					    result = View(ViewName, Model);
					}
                }                                        
            } 
            else 
    		{
                // Without credits, the cancel is refused with a message, and the page is
                // re-rendered for non-AJAX requests.
                AddCreditsInsufficientMessage();                
                if(!Request.IsAjaxRequest())
                {                                        
					InitializeElements();
                    result = View(ViewName, Model);
                }                
    		}            
            return result;
        }
        
        /// <summary>
        /// Default re-render of the edit view.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult NoPAAPublishedCurrentYearCancelDialogModalActionInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Action for the plan confirmation in the NoPAAPublishedCurrentYear dialog, using the
        /// shared pipeline.
        /// </summary>
        public System.Web.Mvc.ActionResult NoPAAPublishedCurrentYearConfirmPlan(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                this.InitializeModel(false);                
            }

            
			// The confirmation form's values reach the model before gating.
			this.UpdateValueNodes(frmData);            
            this.MainFormUpdateReferenceDataVersionNorm();
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Gated under "ProcedureEdit.NoPAAPublishedCurrentYearConfirmPlan".
            if(HasCreditsToPerformAction("ProcedureEdit.NoPAAPublishedCurrentYearConfirmPlan"))
            {
                
                if(ExecuteBeforeActionMetaAction("NoPAAPublishedCurrentYearConfirmPlan"))
                {
                    // Override point for the confirmation. The default only re-renders.
                    result = NoPAAPublishedCurrentYearConfirmPlanInternal(frmData);
                    
                    ExecuteAfterActionMetaAction("NoPAAPublishedCurrentYearConfirmPlan");
                    
                    if (IsActionSuccesful())
                    {
                        // Credit use is recorded after a successful confirmation under the
                        // screen-prefixed key.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.NoPAAPublishedCurrentYearConfirmPlan", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("NoPAAPublishedCurrentYearConfirmPlan");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
					    result = View(ViewName, Model);
					}
                }                                        
            } 
            else 
    		{
                // The confirmation is refused for lack of credits, and neither hook runs.
                AddCreditsInsufficientMessage();                
                if(!Request.IsAjaxRequest())
                {                                        
					InitializeElements();
                    result = View(ViewName, Model);
                }                
    		}            
            return result;
        }
        
        /// <summary>
        /// Default hook, which re-initializes the elements and renders the view.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult NoPAAPublishedCurrentYearConfirmPlanInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Action for the follow-up after a confirmation made with no relation to a procedure. Like
        /// the others, it is gated by credits and the before hook.
        /// </summary>
        public System.Web.Mvc.ActionResult AfterConfirmWithNoRelationToProcedure(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                this.InitializeModel(false);                
            }

            
			// Applied before gating, so a refused request keeps the posted values.
			this.UpdateValueNodes(frmData);            
            this.MainFormUpdateReferenceDataVersionNorm();
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Gated under "ProcedureEdit.AfterConfirmWithNoRelationToProcedure".
            if(HasCreditsToPerformAction("ProcedureEdit.AfterConfirmWithNoRelationToProcedure"))
            {
                
                if(ExecuteBeforeActionMetaAction("AfterConfirmWithNoRelationToProcedure"))
                {
                    // The default body re-renders. Any navigation away from the edit screen would
                    // have to come from an override returning another result.
                    result = AfterConfirmWithNoRelationToProcedureInternal(frmData);
                    
                    ExecuteAfterActionMetaAction("AfterConfirmWithNoRelationToProcedure");
                    
                    if (IsActionSuccesful())
                    {
                        // Recorded after success under ScreenCode +
                        // ".ProcedureEdit.AfterConfirmWithNoRelationToProcedure".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.AfterConfirmWithNoRelationToProcedure", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AfterConfirmWithNoRelationToProcedure");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
					    result = View(ViewName, Model);
					}
                }                                        
            } 
            else 
    		{
                // Refused for lack of credits. AJAX callers get the message with an empty
                // response.
                AddCreditsInsufficientMessage();                
                if(!Request.IsAjaxRequest())
                {                                        
					InitializeElements();
                    result = View(ViewName, Model);
                }                
    		}            
            return result;
        }
        
        /// <summary>
        /// Default re-render of the edit view with the current model.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult AfterConfirmWithNoRelationToProcedureInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Action for the follow-up that proceeds to procedure creation after a confirmation, using
        /// the shared pipeline.
        /// </summary>
        public System.Web.Mvc.ActionResult AfterConfirmWithProceedToProcedureCreation(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                this.InitializeModel(false);                
            }

            
			// Posted values reach the model before any check.
			this.UpdateValueNodes(frmData);            
            this.MainFormUpdateReferenceDataVersionNorm();
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Gated under "ProcedureEdit.AfterConfirmWithProceedToProcedureCreation".
            if(HasCreditsToPerformAction("ProcedureEdit.AfterConfirmWithProceedToProcedureCreation"))
            {
                
                if(ExecuteBeforeActionMetaAction("AfterConfirmWithProceedToProcedureCreation"))
                {
                    // Override point. An override can return a redirect instead of the default
                    // view.
                    result = AfterConfirmWithProceedToProcedureCreationInternal(frmData);
                    
                    ExecuteAfterActionMetaAction("AfterConfirmWithProceedToProcedureCreation");
                    
                    if (IsActionSuccesful())
                    {
                        // Credit use is recorded only after success, under the screen-prefixed
                        // key.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.AfterConfirmWithProceedToProcedureCreation", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AfterConfirmWithProceedToProcedureCreation");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
					    result = View(ViewName, Model);
					}
                }                                        
            } 
            else 
    		{
                // With credits short, creation is not attempted and no hook runs.
                AddCreditsInsufficientMessage();                
                if(!Request.IsAjaxRequest())
                {                                        
					InitializeElements();
                    result = View(ViewName, Model);
                }                
    		}            
            return result;
        }
        
        /// <summary>
        /// Default hook, which re-initializes the elements and renders the view again.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult AfterConfirmWithProceedToProcedureCreationInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Action for the follow-up that proceeds to procedure publishing after a confirmation. It
        /// is gated like every action in this class.
        /// </summary>
        public System.Web.Mvc.ActionResult AfterConfirmWithProceedToProcedurePublishing(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                this.InitializeModel(false);                
            }

            
			// The form values are applied before gating, so they survive a refusal.
			this.UpdateValueNodes(frmData);            
            this.MainFormUpdateReferenceDataVersionNorm();
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Gated under "ProcedureEdit.AfterConfirmWithProceedToProcedurePublishing".
            if(HasCreditsToPerformAction("ProcedureEdit.AfterConfirmWithProceedToProcedurePublishing"))
            {
                
                if(ExecuteBeforeActionMetaAction("AfterConfirmWithProceedToProcedurePublishing"))
                {
                    // The Internal hook for publishing supplies the response when the gates pass.
                    result = AfterConfirmWithProceedToProcedurePublishingInternal(frmData);
                    
                    ExecuteAfterActionMetaAction("AfterConfirmWithProceedToProcedurePublishing");
                    
                    if (IsActionSuccesful())
                    {
                        // Recorded after success as ScreenCode +
                        // ".ProcedureEdit.AfterConfirmWithProceedToProcedurePublishing".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.AfterConfirmWithProceedToProcedurePublishing", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    // A refused before hook adds this message, and publishing is skipped.
                    AddExecuteBeforeActionFailedMessage("AfterConfirmWithProceedToProcedurePublishing");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
					    result = View(ViewName, Model);
					}
                }                                        
            } 
            else 
    		{
                // Refused for lack of credits. A non-AJAX request gets the re-rendered edit page
                // with the message.
                AddCreditsInsufficientMessage();                
                if(!Request.IsAjaxRequest())
                {                                        
					InitializeElements();
                    result = View(ViewName, Model);
                }                
    		}            
            // Returns the Internal hook's result, a re-rendered view, or an EmptyResult for
            // refused AJAX requests.
            return result;
        }

        #endregion
    }// end of controller base
}// end of namespace
