using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcBase.Managers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Procedure edit partial controller class generated class.
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {

        /// <summary>
        /// Initialize ActionResult Class for ComplianceChanged
        /// </summary>
        /// <param name="frmData">Form object passed from the post method and it contains values of all fields on page</param>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult ComplianceChangedInternal(FormCollection frmData)
        {
            

            
            // Rebuilds the view elements before rendering, so that the redisplayed form reflects
            // the values that UpdateValueNodes has already applied. An override that changes the
            // model should still end by calling InitializeElements and returning the view.
            // Otherwise the page can render with stale element state.
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Initialize ActionResult Class for CivilLiabilityChanged
        /// </summary>
        /// <param name="frmData">Form object passed from the post method and it contains values of all fields on page</param>
        /// <returns>ActionResult</returns>
        public ActionResult CivilLiabilityChanged(FormCollection frmData)
        {

            // When model storage is disabled and no model exists yet, the model is created here.
            // Without it, UpdateValueNodes would have nothing to write the posted values into.
            // When storage is enabled, the existing model is reused as it stands.
            if (!ModelStorageEnabled && Model == null)
            {
                 InitializeModel();
            }
            // The posted values are applied to the model before the credit check and the
            // before-rules run. Those rules therefore see the value the user just changed, not the
            // previous one. Moving this below the rule calls would let them validate stale data.
            UpdateValueNodes(frmData);
            // Runs after the posted values are applied and before any rule executes, so the rules
            // work on the refreshed reference data. This call has the same position in every
            // handler in this class.
            MainFormUpdateReferenceDataVersionNorm();
            
            // The default is an empty result. An AJAX request that fails the credit check or the
            // before-rules returns nothing to render, and the client receives only the messages
            // added below. Only the non-AJAX failure paths replace this with a full view.
            ActionResult dataResult = new EmptyResult();

            // The credit key is the page name plus the action, with no screen code. The key
            // recorded on success below is prefixed with ScreenCode, so the two strings differ by
            // that prefix. Keep both in step if the action is renamed.
            if (HasCreditsToPerformAction("ProcedureEdit.CivilLiabilityChanged"))
            {
                // The before-rules act as a gate. When they return false, the internal handler and
                // the after-rules are both skipped, and no credit is recorded.
                if (ExecuteBeforeActionMetaAction("CivilLiabilityChanged"))
                {
                    // The internal handler produces the result that is returned on success.
                    // Overrides replace the default redisplay here. The after-rules run only after
                    // this call has finished.
                    dataResult = CivilLiabilityChangedInternal(frmData);
                    // The after-rules run regardless of what the internal handler returned.
                    // Success is judged only afterwards, so a failure raised by the after-rules
                    // also prevents the credit from being recorded.
                    ExecuteAfterActionMetaAction("CivilLiabilityChanged");
                    // Credit use is recorded only when the whole action succeeded. A failed action
                    // still returns the result from the internal handler, but it consumes no
                    // credit.
                    if (IsActionSuccesful())
                    {
                        // The recorded key is ScreenCode followed by
                        // ".ProcedureEdit.CivilLiabilityChanged". With a screen code of "S1", for
                        // example, it becomes "S1.ProcedureEdit.CivilLiabilityChanged". The page
                        // is "ProcedureEdit" and the category is "BusinessLine".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.CivilLiabilityChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    // The failure message is added before the view is built, so a non-AJAX
                    // redisplay can show it. For AJAX requests, the message is the only output.
                    AddExecuteBeforeActionFailedMessage("CivilLiabilityChanged");
                    // A full page redisplay happens only for normal posts. AJAX callers keep the
                    // empty result rather than receiving a whole view.
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are rebuilt before the view is returned, so the page that shows
                        // the failure still reflects the posted values.
                        InitializeElements();
                        dataResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                
                // When credits are insufficient, nothing else runs. The before-rules, the internal
                // handler and the after-rules are all skipped, and no credit is recorded.
                AddCreditsInsufficientMessage();
                // The same split applies as for a failed before-rule. A normal post gets the full
                // form back, and an AJAX request gets the empty result.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    dataResult = View(ViewName, Model);
                }
            }

            // The result is either the internal handler's result, a redisplay of the form, or an
            // empty result for AJAX requests that failed the credit check or the before-rules.
            return dataResult;
        }

        /// <summary>
        /// Initialize ActionResult Class for CivilLiabilityChanged
        /// </summary>
        /// <param name="frmData">Form object passed from the post method and it contains values of all fields on page</param>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult CivilLiabilityChangedInternal(FormCollection frmData)
        {
            

            
            // The default behaviour only redisplays the form with the updated values. A derived
            // controller overrides this to react to the civil-liability change, and should still
            // return the view.
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Initialize ActionResult Class for ComplianceInvestmentChanged
        /// </summary>
        /// <param name="frmData">Form object passed from the post method and it contains values of all fields on page</param>
        /// <returns>ActionResult</returns>
        public ActionResult ComplianceInvestmentChanged(FormCollection frmData)
        {

            if (!ModelStorageEnabled && Model == null)
            {
                 InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            
            ActionResult dataResult = new EmptyResult();

            // This handler follows the same sequence as CivilLiabilityChanged. The model is
            // filled, the reference data is refreshed, credits are checked, and then the
            // before-rules, the internal handler and the after-rules run in that order.
            if (HasCreditsToPerformAction("ProcedureEdit.ComplianceInvestmentChanged"))
            {
                if (ExecuteBeforeActionMetaAction("ComplianceInvestmentChanged"))
                {
                    dataResult = ComplianceInvestmentChangedInternal(frmData);
                    ExecuteAfterActionMetaAction("ComplianceInvestmentChanged");
                    if (IsActionSuccesful())
                    {
                        // Recorded as ScreenCode + ".ProcedureEdit.ComplianceInvestmentChanged"
                        // only after success. The credit check above used the key without the
                        // ScreenCode prefix.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ComplianceInvestmentChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ComplianceInvestmentChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        dataResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    dataResult = View(ViewName, Model);
                }
            }

            return dataResult;
        }

        /// <summary>
        /// Initialize ActionResult Class for ComplianceInvestmentChanged
        /// </summary>
        /// <param name="frmData">Form object passed from the post method and it contains values of all fields on page</param>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult ComplianceInvestmentChangedInternal(FormCollection frmData)
        {
            

            
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Initialize ActionResult Class for ComplianceRepaymentChanged
        /// </summary>
        /// <param name="frmData">Form object passed from the post method and it contains values of all fields on page</param>
        /// <returns>ActionResult</returns>
        public ActionResult ComplianceRepaymentChanged(FormCollection frmData)
        {

            if (!ModelStorageEnabled && Model == null)
            {
                 InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            
            ActionResult dataResult = new EmptyResult();

            // The credit check is made after the posted values are applied. Only an action that
            // goes on to succeed records credit use.
            if (HasCreditsToPerformAction("ProcedureEdit.ComplianceRepaymentChanged"))
            {
                if (ExecuteBeforeActionMetaAction("ComplianceRepaymentChanged"))
                {
                    dataResult = ComplianceRepaymentChangedInternal(frmData);
                    ExecuteAfterActionMetaAction("ComplianceRepaymentChanged");
                    if (IsActionSuccesful())
                    {
                        // A credit is recorded only when IsActionSuccesful holds after the
                        // after-rules have run.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ComplianceRepaymentChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ComplianceRepaymentChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        dataResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    dataResult = View(ViewName, Model);
                }
            }

            return dataResult;
        }

        /// <summary>
        /// Initialize ActionResult Class for ComplianceRepaymentChanged
        /// </summary>
        /// <param name="frmData">Form object passed from the post method and it contains values of all fields on page</param>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult ComplianceRepaymentChangedInternal(FormCollection frmData)
        {
            

            
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Initialize ActionResult Class for ComplianceContractChanged
        /// </summary>
        /// <param name="frmData">Form object passed from the post method and it contains values of all fields on page</param>
        /// <returns>ActionResult</returns>
        public ActionResult ComplianceContractChanged(FormCollection frmData)
        {

            if (!ModelStorageEnabled && Model == null)
            {
                 InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            
            ActionResult dataResult = new EmptyResult();

            // If the credit check fails, the before-rules never run. A message is added, and the
            // form is redisplayed only for non-AJAX requests.
            if (HasCreditsToPerformAction("ProcedureEdit.ComplianceContractChanged"))
            {
                if (ExecuteBeforeActionMetaAction("ComplianceContractChanged"))
                {
                    dataResult = ComplianceContractChangedInternal(frmData);
                    ExecuteAfterActionMetaAction("ComplianceContractChanged");
                    if (IsActionSuccesful())
                    {
                        // Recorded under the prefixed key ScreenCode +
                        // ".ProcedureEdit.ComplianceContractChanged".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ComplianceContractChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ComplianceContractChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        dataResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    dataResult = View(ViewName, Model);
                }
            }

            return dataResult;
        }

        /// <summary>
        /// Initialize ActionResult Class for ComplianceContractChanged
        /// </summary>
        /// <param name="frmData">Form object passed from the post method and it contains values of all fields on page</param>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult ComplianceContractChangedInternal(FormCollection frmData)
        {
            

            
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Initialize ActionResult Class for ComplianceWagesChanged
        /// </summary>
        /// <param name="frmData">Form object passed from the post method and it contains values of all fields on page</param>
        /// <returns>ActionResult</returns>
        public ActionResult ComplianceWagesChanged(FormCollection frmData)
        {

            if (!ModelStorageEnabled && Model == null)
            {
                 InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            
            ActionResult dataResult = new EmptyResult();

            // The action name appears as a literal in five places in this method. All of them must
            // change together if the action is renamed, or the rules and credits will stop
            // matching.
            if (HasCreditsToPerformAction("ProcedureEdit.ComplianceWagesChanged"))
            {
                if (ExecuteBeforeActionMetaAction("ComplianceWagesChanged"))
                {
                    dataResult = ComplianceWagesChangedInternal(frmData);
                    ExecuteAfterActionMetaAction("ComplianceWagesChanged");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ComplianceWagesChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ComplianceWagesChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        dataResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    dataResult = View(ViewName, Model);
                }
            }

            return dataResult;
        }

        /// <summary>
        /// Initialize ActionResult Class for ComplianceWagesChanged
        /// </summary>
        /// <param name="frmData">Form object passed from the post method and it contains values of all fields on page</param>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult ComplianceWagesChangedInternal(FormCollection frmData)
        {
            

            
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Initialize ActionResult Class for ComplianceWorksQualityChanged
        /// </summary>
        /// <param name="frmData">Form object passed from the post method and it contains values of all fields on page</param>
        /// <returns>ActionResult</returns>
        public ActionResult ComplianceWorksQualityChanged(FormCollection frmData)
        {

            if (!ModelStorageEnabled && Model == null)
            {
                 InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            
            ActionResult dataResult = new EmptyResult();

            // The credit key carries no ScreenCode prefix here, while the recording below adds it.
            if (HasCreditsToPerformAction("ProcedureEdit.ComplianceWorksQualityChanged"))
            {
                if (ExecuteBeforeActionMetaAction("ComplianceWorksQualityChanged"))
                {
                    dataResult = ComplianceWorksQualityChangedInternal(frmData);
                    ExecuteAfterActionMetaAction("ComplianceWorksQualityChanged");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ComplianceWorksQualityChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ComplianceWorksQualityChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        dataResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    dataResult = View(ViewName, Model);
                }
            }

            return dataResult;
        }

        /// <summary>
        /// Initialize ActionResult Class for ComplianceWorksQualityChanged
        /// </summary>
        /// <param name="frmData">Form object passed from the post method and it contains values of all fields on page</param>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult ComplianceWorksQualityChangedInternal(FormCollection frmData)
        {
            

            
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Initialize ActionResult Class for ComplianceServiceQualityChanged
        /// </summary>
        /// <param name="frmData">Form object passed from the post method and it contains values of all fields on page</param>
        /// <returns>ActionResult</returns>
        public ActionResult ComplianceServiceQualityChanged(FormCollection frmData)
        {

            if (!ModelStorageEnabled && Model == null)
            {
                 InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            
            ActionResult dataResult = new EmptyResult();

            // The before-rules can veto this action. On a veto, no credit is consumed and the AJAX
            // response is empty.
            if (HasCreditsToPerformAction("ProcedureEdit.ComplianceServiceQualityChanged"))
            {
                if (ExecuteBeforeActionMetaAction("ComplianceServiceQualityChanged"))
                {
                    dataResult = ComplianceServiceQualityChangedInternal(frmData);
                    ExecuteAfterActionMetaAction("ComplianceServiceQualityChanged");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ComplianceServiceQualityChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ComplianceServiceQualityChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        dataResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    dataResult = View(ViewName, Model);
                }
            }

            return dataResult;
        }

        /// <summary>
        /// Initialize ActionResult Class for ComplianceServiceQualityChanged
        /// </summary>
        /// <param name="frmData">Form object passed from the post method and it contains values of all fields on page</param>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult ComplianceServiceQualityChangedInternal(FormCollection frmData)
        {
            

            
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Initialize ActionResult Class for ComplianceGoodsQualityChanged
        /// </summary>
        /// <param name="frmData">Form object passed from the post method and it contains values of all fields on page</param>
        /// <returns>ActionResult</returns>
        public ActionResult ComplianceGoodsQualityChanged(FormCollection frmData)
        {

            if (!ModelStorageEnabled && Model == null)
            {
                 InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            
            ActionResult dataResult = new EmptyResult();

            // The order here is the same as in every other handler: credits, then the
            // before-rules, then the internal handler, then the after-rules, then the success
            // check.
            if (HasCreditsToPerformAction("ProcedureEdit.ComplianceGoodsQualityChanged"))
            {
                if (ExecuteBeforeActionMetaAction("ComplianceGoodsQualityChanged"))
                {
                    dataResult = ComplianceGoodsQualityChangedInternal(frmData);
                    ExecuteAfterActionMetaAction("ComplianceGoodsQualityChanged");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ComplianceGoodsQualityChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ComplianceGoodsQualityChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        dataResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    dataResult = View(ViewName, Model);
                }
            }

            return dataResult;
        }

        /// <summary>
        /// Initialize ActionResult Class for ComplianceGoodsQualityChanged
        /// </summary>
        /// <param name="frmData">Form object passed from the post method and it contains values of all fields on page</param>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult ComplianceGoodsQualityChangedInternal(FormCollection frmData)
        {
            

            
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Initialize ActionResult Class for ComplianceOtherChanged
        /// </summary>
        /// <param name="frmData">Form object passed from the post method and it contains values of all fields on page</param>
        /// <returns>ActionResult</returns>
        public ActionResult ComplianceOtherChanged(FormCollection frmData)
        {

            if (!ModelStorageEnabled && Model == null)
            {
                 InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            
            ActionResult dataResult = new EmptyResult();

            // The credit check uses "ProcedureEdit.ComplianceOtherChanged". The recorded key
            // prepends ScreenCode.
            if (HasCreditsToPerformAction("ProcedureEdit.ComplianceOtherChanged"))
            {
                if (ExecuteBeforeActionMetaAction("ComplianceOtherChanged"))
                {
                    dataResult = ComplianceOtherChangedInternal(frmData);
                    ExecuteAfterActionMetaAction("ComplianceOtherChanged");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ComplianceOtherChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ComplianceOtherChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        dataResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    dataResult = View(ViewName, Model);
                }
            }

            return dataResult;
        }

        /// <summary>
        /// Initialize ActionResult Class for ComplianceOtherChanged
        /// </summary>
        /// <param name="frmData">Form object passed from the post method and it contains values of all fields on page</param>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult ComplianceOtherChangedInternal(FormCollection frmData)
        {
            

            
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Initialize ActionResult Class for SeriousnessPercentageChanged
        /// </summary>
        /// <param name="frmData">Form object passed from the post method and it contains values of all fields on page</param>
        /// <returns>ActionResult</returns>
        public ActionResult SeriousnessPercentageChanged(FormCollection frmData)
        {

            if (!ModelStorageEnabled && Model == null)
            {
                 InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            
            ActionResult dataResult = new EmptyResult();

            // Posted values are already in the model at this point, so the rules evaluate the
            // newly entered seriousness percentage.
            if (HasCreditsToPerformAction("ProcedureEdit.SeriousnessPercentageChanged"))
            {
                if (ExecuteBeforeActionMetaAction("SeriousnessPercentageChanged"))
                {
                    dataResult = SeriousnessPercentageChangedInternal(frmData);
                    ExecuteAfterActionMetaAction("SeriousnessPercentageChanged");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.SeriousnessPercentageChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SeriousnessPercentageChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        dataResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    dataResult = View(ViewName, Model);
                }
            }

            return dataResult;
        }

        /// <summary>
        /// Initialize ActionResult Class for SeriousnessPercentageChanged
        /// </summary>
        /// <param name="frmData">Form object passed from the post method and it contains values of all fields on page</param>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult SeriousnessPercentageChangedInternal(FormCollection frmData)
        {
            

            
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Initialize ActionResult Class for SeriousnessMinWagesChanged
        /// </summary>
        /// <param name="frmData">Form object passed from the post method and it contains values of all fields on page</param>
        /// <returns>ActionResult</returns>
        public ActionResult SeriousnessMinWagesChanged(FormCollection frmData)
        {

            if (!ModelStorageEnabled && Model == null)
            {
                 InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            
            ActionResult dataResult = new EmptyResult();

            // If credits are missing, no rules run and the model keeps the posted values only for
            // this redisplay.
            if (HasCreditsToPerformAction("ProcedureEdit.SeriousnessMinWagesChanged"))
            {
                if (ExecuteBeforeActionMetaAction("SeriousnessMinWagesChanged"))
                {
                    dataResult = SeriousnessMinWagesChangedInternal(frmData);
                    ExecuteAfterActionMetaAction("SeriousnessMinWagesChanged");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.SeriousnessMinWagesChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SeriousnessMinWagesChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        dataResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    dataResult = View(ViewName, Model);
                }
            }

            return dataResult;
        }

        /// <summary>
        /// Initialize ActionResult Class for SeriousnessMinWagesChanged
        /// </summary>
        /// <param name="frmData">Form object passed from the post method and it contains values of all fields on page</param>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult SeriousnessMinWagesChangedInternal(FormCollection frmData)
        {
            

            
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Initialize ActionResult Class for SeriousnessValueChanged
        /// </summary>
        /// <param name="frmData">Form object passed from the post method and it contains values of all fields on page</param>
        /// <returns>ActionResult</returns>
        public ActionResult SeriousnessValueChanged(FormCollection frmData)
        {

            if (!ModelStorageEnabled && Model == null)
            {
                 InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            
            ActionResult dataResult = new EmptyResult();

            // A veto from the before-rules leaves dataResult empty for AJAX callers.
            if (HasCreditsToPerformAction("ProcedureEdit.SeriousnessValueChanged"))
            {
                if (ExecuteBeforeActionMetaAction("SeriousnessValueChanged"))
                {
                    dataResult = SeriousnessValueChangedInternal(frmData);
                    ExecuteAfterActionMetaAction("SeriousnessValueChanged");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.SeriousnessValueChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SeriousnessValueChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        dataResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    dataResult = View(ViewName, Model);
                }
            }

            return dataResult;
        }

        /// <summary>
        /// Initialize ActionResult Class for SeriousnessValueChanged
        /// </summary>
        /// <param name="frmData">Form object passed from the post method and it contains values of all fields on page</param>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult SeriousnessValueChangedInternal(FormCollection frmData)
        {
            

            
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Initialize ActionResult Class for ComplianceInvestPercentageChanged
        /// </summary>
        /// <param name="frmData">Form object passed from the post method and it contains values of all fields on page</param>
        /// <returns>ActionResult</returns>
        public ActionResult ComplianceInvestPercentageChanged(FormCollection frmData)
        {

            if (!ModelStorageEnabled && Model == null)
            {
                 InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            
            ActionResult dataResult = new EmptyResult();

            // Same flow as the other handlers. Credit use is recorded only after the internal
            // handler and the after-rules have both completed and the action reports success.
            if (HasCreditsToPerformAction("ProcedureEdit.ComplianceInvestPercentageChanged"))
            {
                if (ExecuteBeforeActionMetaAction("ComplianceInvestPercentageChanged"))
                {
                    dataResult = ComplianceInvestPercentageChangedInternal(frmData);
                    ExecuteAfterActionMetaAction("ComplianceInvestPercentageChanged");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ComplianceInvestPercentageChanged", "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ComplianceInvestPercentageChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        dataResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    dataResult = View(ViewName, Model);
                }
            }

            return dataResult;
        }

        /// <summary>
        /// Initialize ActionResult Class for ComplianceInvestPercentageChanged
        /// </summary>
        /// <param name="frmData">Form object passed from the post method and it contains values of all fields on page</param>
        /// <returns>ActionResult</returns>
        protected virtual ActionResult ComplianceInvestPercentageChangedInternal(FormCollection frmData)
        {
            

            
            // The default only redisplays the form. Overrides should keep the InitializeElements
            // call before returning the view.
            InitializeElements();
            return View(ViewName, Model);
        }
    }
}
