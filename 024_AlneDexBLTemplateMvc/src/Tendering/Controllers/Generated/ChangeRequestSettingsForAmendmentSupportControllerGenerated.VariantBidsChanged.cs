/*
 * Handles form-field change postbacks for the change request settings screen, and every action
 * runs the same pipeline. An action first makes sure a model exists, applies the posted form to it
 * and calls MainFormUpdateReferenceDataVersionNorm. It then checks credits for its action key and
 * runs a before meta action as a second gate. Only when both pass does it call its overridable
 * Internal hook, run the after meta action and, on success, record credit use. When a gate
 * refuses, a message is queued; ordinary requests get the full view back and AJAX requests get an
 * empty result.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Tags;
using AlneDex.ProcurementProcedureProfile;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using AlneDex.BLTemplate.Entities;
using AlneDex.ProcurementProcedureDocuments;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Called when node VariantBidsChanged has been changed
        /// </summary>
        public ActionResult VariantBidsChanged(FormCollection frmData)
        {
            // A model is created here only when model storage is off and none exists yet. With
            // storage enabled nothing is created, so the update below writes into whatever Model
            // already holds.
            if (!ModelStorageEnabled && Model == null) InitializeModel();

            // Posted values are applied before any credit or meta action check. Because of this,
            // even a refused request re-renders the view from a model that holds what the user
            // submitted.
            UpdateValueNodes(frmData);
            // Runs on every call after the form values are applied, whether or not the action
            // later passes its gates.
            MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult is the fallback. An AJAX caller receives it when a gate refuses, because
            // only the non-AJAX branches replace it with a view.
            ActionResult result = new EmptyResult();
            // The key checked here has no screen prefix, but the key used to record credit use
            // below does. For example, with ScreenCode "S1" the check uses
            // "ChangeRequestSettingsForAmendmentSupport.VariantBidsChanged" and the record uses
            // "S1.ChangeRequestSettingsForAmendmentSupport.VariantBidsChanged".
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.VariantBidsChanged"))
            {
              // This second gate is reached only once credits suffice. A false result skips the
              // hook, the after meta action and the credit record.
              if (ExecuteBeforeActionMetaAction("VariantBidsChanged"))
              {
                // The hook's return value becomes the response unchanged, so an override decides
                // what the client receives on success.
                result = VariantBidsChangedInternal(frmData);
                // The after meta action runs only after the hook has returned and before success
                // is judged. If the hook throws, neither this call nor the credit record is
                // reached.
                ExecuteAfterActionMetaAction("VariantBidsChanged");
                // Credit use is recorded only when IsActionSuccesful reports success, and the
                // recorded key carries the ScreenCode prefix. The final argument is the fixed
                // string "BusinessLine".
                if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.VariantBidsChanged", CONTROLLER_NAME, "BusinessLine");
              }
              else
              {
                // The queued message names the action whose before meta action refused it; the
                // branch below chooses the response.
                AddExecuteBeforeActionFailedMessage("VariantBidsChanged");
                // Non-AJAX requests rebuild the elements and get the full view of the already
                // updated model. AJAX requests keep the EmptyResult.
                if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model);}
              }
            }
            else
            {
              // With insufficient credits neither meta action nor the hook runs, and no credit use
              // is recorded.
              AddCreditsInsufficientMessage();
              if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model);}
            }
            // The result is one of three things: the hook's result, a full view on a refused
            // non-AJAX request, or EmptyResult on a refused AJAX request.
            return result;
        }

        /// <summary>
        /// This is the default hook, and a subclass can override it because it is virtual. It
        /// rebuilds the elements and returns the full view whatever the request type, so AJAX
        /// callers also receive a full view on success. The gates and credit bookkeeping stay in
        /// the public action whatever an override does.
        /// </summary>
        protected virtual ActionResult VariantBidsChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Called when node RefreshPriceBoundaries has been changed
        /// </summary>
        public ActionResult RefreshPriceBoundaries(FormCollection frmData)
        {
            // The same pipeline as VariantBidsChanged, keyed on RefreshPriceBoundaries. Only the
            // action name strings and the hook differ, so a change to the flow has to be repeated
            // in each action of this class.
            if (!ModelStorageEnabled && Model == null) InitializeModel();

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.RefreshPriceBoundaries"))
            {
              if (ExecuteBeforeActionMetaAction("RefreshPriceBoundaries"))
              {
                result = RefreshPriceBoundariesInternal(frmData);
                ExecuteAfterActionMetaAction("RefreshPriceBoundaries");
                // The screen-qualified key is built at run time from ScreenCode, so use of this
                // action is recorded under a separate key for each ScreenCode value.
                if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.RefreshPriceBoundaries", CONTROLLER_NAME, "BusinessLine");
              }
              else
              {
                AddExecuteBeforeActionFailedMessage("RefreshPriceBoundaries");
                if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model);}
              }
            }
            else
            {
              AddCreditsInsufficientMessage();
              if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model);}
            }
            return result;
        }

        /// <summary>
        /// Receives the same frmData as the action. The default body works only from Model, which
        /// already holds the posted values.
        /// </summary>
        protected virtual ActionResult RefreshPriceBoundariesInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Called when node RequireSubmissionOfSamplesChanged has been changed
        /// </summary>
        public ActionResult RequireSubmissionOfSamplesChanged(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null) InitializeModel();

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            // Both meta action calls receive the bare action name, while the credit check receives
            // the controller-qualified key. Renaming the action means updating all of these
            // strings together.
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.RequireSubmissionOfSamplesChanged"))
            {
              if (ExecuteBeforeActionMetaAction("RequireSubmissionOfSamplesChanged"))
              {
                result = RequireSubmissionOfSamplesChangedInternal(frmData);
                ExecuteAfterActionMetaAction("RequireSubmissionOfSamplesChanged");
                if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.RequireSubmissionOfSamplesChanged", CONTROLLER_NAME, "BusinessLine");
              }
              else
              {
                AddExecuteBeforeActionFailedMessage("RequireSubmissionOfSamplesChanged");
                if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model);}
              }
            }
            else
            {
              AddCreditsInsufficientMessage();
              // As in every branch that renders here, InitializeElements is called before View.
              if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model);}
            }
            return result;
        }

        protected virtual ActionResult RequireSubmissionOfSamplesChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Called when node EditAdvancedSettingsChanged has been changed
        /// </summary>
        public ActionResult EditAdvancedSettingsChanged(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null) InitializeModel();

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.EditAdvancedSettingsChanged"))
            {
              if (ExecuteBeforeActionMetaAction("EditAdvancedSettingsChanged"))
              {
                // An override of this hook sees the model after UpdateValueNodes and
                // MainFormUpdateReferenceDataVersionNorm have run, and before the after meta
                // action.
                result = EditAdvancedSettingsChangedInternal(frmData);
                ExecuteAfterActionMetaAction("EditAdvancedSettingsChanged");
                if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.EditAdvancedSettingsChanged", CONTROLLER_NAME, "BusinessLine");
              }
              else
              {
                AddExecuteBeforeActionFailedMessage("EditAdvancedSettingsChanged");
                if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model);}
              }
            }
            else
            {
              AddCreditsInsufficientMessage();
              if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model);}
            }
            return result;
        }

        /// <summary>
        /// The default hook returns the full view, the same as the refusal path for non-AJAX
        /// requests. On a plain request the page therefore looks the same whether the action ran or
        /// was refused, apart from the queued message.
        /// </summary>
        protected virtual ActionResult EditAdvancedSettingsChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Called when node AdvancePaymentsChanged has been changed
        /// </summary>
        public ActionResult AdvancePaymentsChanged(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null) InitializeModel();

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            // Keyed on AdvancePaymentsChanged. The credit check, both meta actions and the
            // recorded key all use that name, combined as in VariantBidsChanged.
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.AdvancePaymentsChanged"))
            {
              if (ExecuteBeforeActionMetaAction("AdvancePaymentsChanged"))
              {
                result = AdvancePaymentsChangedInternal(frmData);
                ExecuteAfterActionMetaAction("AdvancePaymentsChanged");
                // Nothing is recorded if the before meta action refused, because this line sits
                // inside the branch where that gate passed.
                if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.AdvancePaymentsChanged", CONTROLLER_NAME, "BusinessLine");
              }
              else
              {
                AddExecuteBeforeActionFailedMessage("AdvancePaymentsChanged");
                if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model);}
              }
            }
            else
            {
              AddCreditsInsufficientMessage();
              if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model);}
            }
            return result;
        }

        protected virtual ActionResult AdvancePaymentsChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Called when node AllowVisitsToThePlaceOfWorkChanged has been changed
        /// </summary>
        public ActionResult AllowVisitsToThePlaceOfWorkChanged(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null) InitializeModel();

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            // Keyed on AllowVisitsToThePlaceOfWorkChanged. The gates run in the same order as the
            // other actions: credits first, then the before meta action.
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.AllowVisitsToThePlaceOfWorkChanged"))
            {
              if (ExecuteBeforeActionMetaAction("AllowVisitsToThePlaceOfWorkChanged"))
              {
                result = AllowVisitsToThePlaceOfWorkChangedInternal(frmData);
                ExecuteAfterActionMetaAction("AllowVisitsToThePlaceOfWorkChanged");
                if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.AllowVisitsToThePlaceOfWorkChanged", CONTROLLER_NAME, "BusinessLine");
              }
              else
              {
                AddExecuteBeforeActionFailedMessage("AllowVisitsToThePlaceOfWorkChanged");
                if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model);}
              }
            }
            else
            {
              AddCreditsInsufficientMessage();
              // Reached only on insufficient credits. As with the other actions, an AJAX caller
              // gets the EmptyResult created before the checks.
              if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model);}
            }
            return result;
        }

        protected virtual ActionResult AllowVisitsToThePlaceOfWorkChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Called when node DefinePaymentPlanChanged has been changed
        /// </summary>
        public ActionResult DefinePaymentPlanChanged(FormCollection frmData)
        {
            // A model is initialised only when storage is off and Model is null, matching the
            // other actions.
            if (!ModelStorageEnabled && Model == null) InitializeModel();

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.DefinePaymentPlanChanged"))
            {
              if (ExecuteBeforeActionMetaAction("DefinePaymentPlanChanged"))
              {
                // The after meta action on the next line always follows this call when it returns
                // normally, whatever result type it produces.
                result = DefinePaymentPlanChangedInternal(frmData);
                ExecuteAfterActionMetaAction("DefinePaymentPlanChanged");
                if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.DefinePaymentPlanChanged", CONTROLLER_NAME, "BusinessLine");
              }
              else
              {
                AddExecuteBeforeActionFailedMessage("DefinePaymentPlanChanged");
                if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model);}
              }
            }
            else
            {
              AddCreditsInsufficientMessage();
              if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model);}
            }
            return result;
        }

        protected virtual ActionResult DefinePaymentPlanChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Called when node AdvancePayIndependentPropertyChanged has been changed
        /// </summary>
        public ActionResult AdvancePayIndependentPropertyChanged(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null) InitializeModel();

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            // Keyed on AdvancePayIndependentPropertyChanged. A missing credit entry for this key
            // sends the request down the insufficient-credits branch.
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.AdvancePayIndependentPropertyChanged"))
            {
              if (ExecuteBeforeActionMetaAction("AdvancePayIndependentPropertyChanged"))
              {
                // The Internal hook receives the raw frmData as well as the updated Model, so an
                // override can read fields that UpdateValueNodes does not map.
                result = AdvancePayIndependentPropertyChangedInternal(frmData);
                ExecuteAfterActionMetaAction("AdvancePayIndependentPropertyChanged");
                if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.AdvancePayIndependentPropertyChanged", CONTROLLER_NAME, "BusinessLine");
              }
              else
              {
                AddExecuteBeforeActionFailedMessage("AdvancePayIndependentPropertyChanged");
                if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model);}
              }
            }
            else
            {
              AddCreditsInsufficientMessage();
              if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model);}
            }
            return result;
        }

        protected virtual ActionResult AdvancePayIndependentPropertyChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Called when node AdvancePayBankAccountChanged has been changed
        /// </summary>
        public ActionResult AdvancePayBankAccountChanged(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null) InitializeModel();

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.AdvancePayBankAccountChanged"))
            {
              if (ExecuteBeforeActionMetaAction("AdvancePayBankAccountChanged"))
              {
                result = AdvancePayBankAccountChangedInternal(frmData);
                ExecuteAfterActionMetaAction("AdvancePayBankAccountChanged");
                if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.AdvancePayBankAccountChanged", CONTROLLER_NAME, "BusinessLine");
              }
              else
              {
                // The before meta action refused AdvancePayBankAccountChanged. The credit check
                // has already passed, but no credit use is recorded on this path.
                AddExecuteBeforeActionFailedMessage("AdvancePayBankAccountChanged");
                if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model);}
              }
            }
            else
            {
              AddCreditsInsufficientMessage();
              if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model);}
            }
            return result;
        }

        protected virtual ActionResult AdvancePayBankAccountChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Called when node AdvancePayOtherCheckChanged has been changed
        /// </summary>
        public ActionResult AdvancePayOtherCheckChanged(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null) InitializeModel();

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.AdvancePayOtherCheckChanged"))
            {
              if (ExecuteBeforeActionMetaAction("AdvancePayOtherCheckChanged"))
              {
                result = AdvancePayOtherCheckChangedInternal(frmData);
                // The after meta action runs even when the hook's result is a view. Only the
                // success check decides whether credit use is recorded.
                ExecuteAfterActionMetaAction("AdvancePayOtherCheckChanged");
                if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.AdvancePayOtherCheckChanged", CONTROLLER_NAME, "BusinessLine");
              }
              else
              {
                AddExecuteBeforeActionFailedMessage("AdvancePayOtherCheckChanged");
                if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model);}
              }
            }
            else
            {
              AddCreditsInsufficientMessage();
              if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model);}
            }
            return result;
        }

        protected virtual ActionResult AdvancePayOtherCheckChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Called when node WarrantiesChanged has been changed
        /// </summary>
        public ActionResult WarrantiesChanged(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null) InitializeModel();

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            // The action key pairs this controller's screen name with WarrantiesChanged; the same
            // suffix appears in the meta action calls and in the recorded key.
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.WarrantiesChanged"))
            {
              if (ExecuteBeforeActionMetaAction("WarrantiesChanged"))
              {
                result = WarrantiesChangedInternal(frmData);
                ExecuteAfterActionMetaAction("WarrantiesChanged");
                if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.WarrantiesChanged", CONTROLLER_NAME, "BusinessLine");
              }
              else
              {
                AddExecuteBeforeActionFailedMessage("WarrantiesChanged");
                if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model);}
              }
            }
            else
            {
              AddCreditsInsufficientMessage();
              if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model);}
            }
            return result;
        }

        protected virtual ActionResult WarrantiesChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Called when node WarrantiesByLotsGroupsStagesChanged has been changed
        /// </summary>
        public ActionResult WarrantiesByLotsGroupsStagesChanged(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null) InitializeModel();

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.WarrantiesByLotsGroupsStagesChanged"))
            {
              if (ExecuteBeforeActionMetaAction("WarrantiesByLotsGroupsStagesChanged"))
              {
                // The default WarrantiesByLotsGroupsStagesChangedInternal re-renders the full
                // view; any lot, group or stage handling would belong in an override.
                result = WarrantiesByLotsGroupsStagesChangedInternal(frmData);
                ExecuteAfterActionMetaAction("WarrantiesByLotsGroupsStagesChanged");
                if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.WarrantiesByLotsGroupsStagesChanged", CONTROLLER_NAME, "BusinessLine");
              }
              else
              {
                AddExecuteBeforeActionFailedMessage("WarrantiesByLotsGroupsStagesChanged");
                if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model);}
              }
            }
            else
            {
              AddCreditsInsufficientMessage();
              if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model);}
            }
            return result;
        }

        protected virtual ActionResult WarrantiesByLotsGroupsStagesChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Called when node SeriousnessChanged has been changed
        /// </summary>
        public ActionResult SeriousnessChanged(FormCollection frmData)
        {
            // Keyed on SeriousnessChanged and built like the other actions: model check, form
            // update, credit gate, meta action gate, hook, after meta action, then credit record
            // on success.
            if (!ModelStorageEnabled && Model == null) InitializeModel();

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ChangeRequestSettingsForAmendmentSupport.SeriousnessChanged"))
            {
              if (ExecuteBeforeActionMetaAction("SeriousnessChanged"))
              {
                // SeriousnessChangedInternal is the hook for this action; its result is returned
                // to the client as it is.
                result = SeriousnessChangedInternal(frmData);
                ExecuteAfterActionMetaAction("SeriousnessChanged");
                if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeRequestSettingsForAmendmentSupport.SeriousnessChanged", CONTROLLER_NAME, "BusinessLine");
              }
              else
              {
                AddExecuteBeforeActionFailedMessage("SeriousnessChanged");
                if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model);}
              }
            }
            else
            {
              AddCreditsInsufficientMessage();
              if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model);}
            }
            // As in every action, the response is the hook's result, a full view, or the initial
            // EmptyResult for a refused AJAX request.
            return result;
        }
    }
}
