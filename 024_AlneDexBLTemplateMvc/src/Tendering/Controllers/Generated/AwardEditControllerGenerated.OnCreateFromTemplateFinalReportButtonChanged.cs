/*
 * Handles the posted actions of the award editing screen, and every public action runs the same
 * pipeline: make sure a model exists, apply the posted form, check credits for an action key, run
 * a before-hook, call an overridable Internal method, run an after-hook, and record credit use if
 * the action succeeded. If the credit check or the before-hook fails, a message is added and the
 * view is re-rendered, but only for non-Ajax requests; Ajax requests then get an empty result.
 * Each Internal method by default just re-initialises elements and returns the view, so behaviour
 * comes from overrides. Update is a GET entry point that builds a new model in Update mode, and
 * GetUpdateHyperLink builds a relative link back to it.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.EntitiesBase.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Requests;
using Fenlalio.CommonLibrary.Services.Contracts.Responses;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.DataSources;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.BI.MvcLib.Controllers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel> {
        /// <summary>
        /// Triggered by a form post. The steps below set the order every other action in this class
        /// follows, so the notes here apply to them as well.
        /// </summary>
        public ActionResult OnCreateFromTemplateFinalReportButtonChanged(FormCollection frmData)
        {
            // A model is rebuilt only when model storage is disabled and no model is present. With
            // storage enabled, a null Model is not handled here.
            if (!ModelStorageEnabled && Model == null)
                base.InitializeModel(false);

            // Runs before the credit and hook checks, so the Internal method and any re-rendered
            // view work on the model after the posted values have gone through UpdateValueNodes.
            UpdateValueNodes(frmData);
            // The private method called here has an empty body in this class, so this call changes
            // nothing.
            MainFormUpdateReferenceDataVersionNorm();
            // Starts as an empty result. Only the non-Ajax failure branches and the success branch
            // replace it, so an Ajax request that fails a check receives an empty response.
            ActionResult rslt = new EmptyResult();
            // The credit key is the screen name plus the action name, with no ScreenCode prefix.
            // This differs from the key passed to CreditViewAction after a successful run.
            if (this.HasCreditsToPerformAction("AwardEdit.OnCreateFromTemplateFinalReportButtonChanged"))
            {
                // The before-hook receives the bare action name. When it returns false, both the
                // Internal method and the after-hook are skipped.
                if (this.ExecuteBeforeActionMetaAction("OnCreateFromTemplateFinalReportButtonChanged"))
                {
                    // The value returned by the overridable handler becomes the response. The
                    // default handler returns the full view.
                    rslt = OnCreateFromTemplateFinalReportButtonChangedInternal(frmData);

                    // The after-hook runs whenever the handler has run, whatever the handler
                    // returned, and before the success test.
                    this.ExecuteAfterActionMetaAction("OnCreateFromTemplateFinalReportButtonChanged");
                    if (this.IsActionSuccesful())
                    {
                        // Credit use is recorded only when IsActionSuccesful is true. The key is
                        // ScreenCode followed by .AwardEdit and the action name, so a ScreenCode
                        // of S1 gives S1.AwardEdit.OnCreateFromTemplateFinalReportButtonChanged.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.OnCreateFromTemplateFinalReportButtonChanged", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    // Records that the before-hook refused the action, keyed by the same bare
                    // action name the hook was given.
                    this.AddExecuteBeforeActionFailedMessage("OnCreateFromTemplateFinalReportButtonChanged");
                    // Ajax callers get only the message state and the empty result. A full page
                    // post needs the view rebuilt so the user sees the screen again.
                    if (!this.Request.IsAjaxRequest())
                    {
                        // Elements are initialised before View is called so that the re-rendered
                        // page has them. The success path relies on the Internal method to do the
                        // same.
                        InitializeElements();
                        rslt = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Reached when the credit check fails. Neither hook runs and nothing is charged.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    // Same re-render as in the before-hook failure branch, so a non-Ajax post
                    // lands back on the edit view whichever check failed.
                    this.InitializeElements();
                    rslt = View(ViewName, Model);
                }
            }
            return rslt;
        }

        /// <summary>
        /// Default handler. It has no effect beyond re-rendering, so an override that returns
        /// something other than a view changes what the client receives on success.
        /// </summary>
        protected virtual ActionResult OnCreateFromTemplateFinalReportButtonChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Same pipeline as above, keyed on CreateNewPreliminaryReport for both credits and hooks.
        /// </summary>
        public ActionResult CreateNewPreliminaryReport(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
                base.InitializeModel(false);

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult rslt = new EmptyResult();
            // Credits are checked against AwardEdit.CreateNewPreliminaryReport, while on success
            // the charge uses the ScreenCode-prefixed form.
            if (this.HasCreditsToPerformAction("AwardEdit.CreateNewPreliminaryReport"))
            {
                if (this.ExecuteBeforeActionMetaAction("CreateNewPreliminaryReport"))
                {
                    rslt = CreateNewPreliminaryReportInternal(frmData);

                    this.ExecuteAfterActionMetaAction("CreateNewPreliminaryReport");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.CreateNewPreliminaryReport", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("CreateNewPreliminaryReport");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        rslt = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    rslt = View(ViewName, Model);
                }
            }
            return rslt;
        }

        /// <summary>
        /// The default only re-renders the view, so creating a report depends on an override.
        /// </summary>
        protected virtual ActionResult CreateNewPreliminaryReportInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Cancel also passes through the credit check and the before-hook. If either fails, the
        /// cancel does not happen and the view is shown again with a message.
        /// </summary>
        public ActionResult Cancel(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
                base.InitializeModel(false);

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult rslt = new EmptyResult();
            if (this.HasCreditsToPerformAction("AwardEdit.Cancel"))
            {
                if (this.ExecuteBeforeActionMetaAction("Cancel"))
                {
                    // By default this returns the same edit view rather than leaving the screen.
                    rslt = CancelInternal(frmData);

                    this.ExecuteAfterActionMetaAction("Cancel");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.Cancel", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        rslt = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    rslt = View(ViewName, Model);
                }
            }
            return rslt;
        }

        protected virtual ActionResult CancelInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Action for the party qualification print. It uses the same pipeline, so printing is
        /// subject to credits.
        /// </summary>
        public ActionResult PartyQualificationPrintToPdf(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
                base.InitializeModel(false);

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult rslt = new EmptyResult();
            if (this.HasCreditsToPerformAction("AwardEdit.PartyQualificationPrintToPdf"))
            {
                if (this.ExecuteBeforeActionMetaAction("PartyQualificationPrintToPdf"))
                {
                    rslt = PartyQualificationPrintToPdfInternal(frmData);

                    this.ExecuteAfterActionMetaAction("PartyQualificationPrintToPdf");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.PartyQualificationPrintToPdf", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("PartyQualificationPrintToPdf");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        rslt = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    rslt = View(ViewName, Model);
                }
            }
            return rslt;
        }

        /// <summary>
        /// Returns the edit view by default. Any file output would have to come from an override
        /// returning a different ActionResult.
        /// </summary>
        protected virtual ActionResult PartyQualificationPrintToPdfInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Item-level counterpart of the party qualification print, with its own credit and hook
        /// key.
        /// </summary>
        public ActionResult PartyQualificationItemPrintToPdf(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
                base.InitializeModel(false);

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult rslt = new EmptyResult();
            if (this.HasCreditsToPerformAction("AwardEdit.PartyQualificationItemPrintToPdf"))
            {
                if (this.ExecuteBeforeActionMetaAction("PartyQualificationItemPrintToPdf"))
                {
                    rslt = PartyQualificationItemPrintToPdfInternal(frmData);

                    this.ExecuteAfterActionMetaAction("PartyQualificationItemPrintToPdf");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.PartyQualificationItemPrintToPdf", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("PartyQualificationItemPrintToPdf");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        rslt = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    rslt = View(ViewName, Model);
                }
            }
            return rslt;
        }

        /// <summary>
        /// Default handler; same view-only behaviour as the other print action.
        /// </summary>
        protected virtual ActionResult PartyQualificationItemPrintToPdfInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Confirmation step of the award, keyed on ConfirmationAwardAction throughout.
        /// </summary>
        public ActionResult ConfirmationAwardAction(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
                base.InitializeModel(false);

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult rslt = new EmptyResult();
            if (this.HasCreditsToPerformAction("AwardEdit.ConfirmationAwardAction"))
            {
                if (this.ExecuteBeforeActionMetaAction("ConfirmationAwardAction"))
                {
                    rslt = ConfirmationAwardActionInternal(frmData);

                    this.ExecuteAfterActionMetaAction("ConfirmationAwardAction");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.ConfirmationAwardAction", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ConfirmationAwardAction");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        rslt = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    rslt = View(ViewName, Model);
                }
            }
            return rslt;
        }

        /// <summary>
        /// The default confirms nothing and only re-renders the view.
        /// </summary>
        protected virtual ActionResult ConfirmationAwardActionInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Navigation action; the before-hook can block moving to the reports step.
        /// </summary>
        public ActionResult GoToReportsStep(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
                base.InitializeModel(false);

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult rslt = new EmptyResult();
            if (this.HasCreditsToPerformAction("AwardEdit.GoToReportsStep"))
            {
                if (this.ExecuteBeforeActionMetaAction("GoToReportsStep"))
                {
                    rslt = GoToReportsStepInternal(frmData);

                    this.ExecuteAfterActionMetaAction("GoToReportsStep");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.GoToReportsStep", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("GoToReportsStep");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        rslt = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    rslt = View(ViewName, Model);
                }
            }
            return rslt;
        }

        /// <summary>
        /// Default handler; it returns the same view, so any step change depends on an override or
        /// the hooks.
        /// </summary>
        protected virtual ActionResult GoToReportsStepInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// This is the only action in this class that carries an attribute of its own. Whatever
        /// that attribute checks applies on top of the credit and before-hook checks.
        /// </summary>
        [AwardEditSendFinalReportAuthorizationAttribute]
        public ActionResult SendFinalReport(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
                base.InitializeModel(false);

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult rslt = new EmptyResult();
            if (this.HasCreditsToPerformAction("AwardEdit.SendFinalReport"))
            {
                if (this.ExecuteBeforeActionMetaAction("SendFinalReport"))
                {
                    rslt = SendFinalReportInternal(frmData);

                    this.ExecuteAfterActionMetaAction("SendFinalReport");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.SendFinalReport", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SendFinalReport");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        rslt = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    rslt = View(ViewName, Model);
                }
            }
            return rslt;
        }

        /// <summary>
        /// The default sends nothing and just returns the view.
        /// </summary>
        protected virtual ActionResult SendFinalReportInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Refresh action, usually posted by Ajax. When a check fails, the caller gets an empty
        /// result rather than the view.
        /// </summary>
        public ActionResult RefreshAwardConfirmFieldset(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
                base.InitializeModel(false);

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult rslt = new EmptyResult();
            if (this.HasCreditsToPerformAction("AwardEdit.RefreshAwardConfirmFieldset"))
            {
                if (this.ExecuteBeforeActionMetaAction("RefreshAwardConfirmFieldset"))
                {
                    rslt = RefreshAwardConfirmFieldsetInternal(frmData);

                    this.ExecuteAfterActionMetaAction("RefreshAwardConfirmFieldset");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.RefreshAwardConfirmFieldset", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RefreshAwardConfirmFieldset");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        rslt = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    rslt = View(ViewName, Model);
                }
            }
            return rslt;
        }

        /// <summary>
        /// Returns the full view by default, even though the name suggests a partial refresh.
        /// </summary>
        protected virtual ActionResult RefreshAwardConfirmFieldsetInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// The only action here that reads extra values from the request besides passing the form
        /// to UpdateValueNodes.
        /// </summary>
        public ActionResult RefreshAwardConfirmFieldsetForCompaniesEvaluation(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
                base.InitializeModel(false);

            UpdateValueNodes(frmData);
            // Reads itemId from Request.Form rather than frmData, and stores it before the checks
            // so the Internal override can use it. Convert.ToInt64 gives 0 when the key is missing
            // and throws FormatException for non-numeric text, in which case no check runs.
            _refreshAwardConfirmFieldsetForCompaniesEvaluationItemId = Convert.ToInt64(Request.Form["itemId"]);
            // Convert.ToBoolean gives false for a missing key and accepts only true or false text,
            // in any case and with surrounding spaces. Any other value throws before the credit
            // check.
            _refreshAwardConfirmFieldsetForCompaniesEvaluationQualified = Convert.ToBoolean(Request.Form["qualified"]);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult rslt = new EmptyResult();
            if (this.HasCreditsToPerformAction("AwardEdit.RefreshAwardConfirmFieldsetForCompaniesEvaluation"))
            {
                if (this.ExecuteBeforeActionMetaAction("RefreshAwardConfirmFieldsetForCompaniesEvaluation"))
                {
                    rslt = RefreshAwardConfirmFieldsetForCompaniesEvaluationInternal(frmData);

                    this.ExecuteAfterActionMetaAction("RefreshAwardConfirmFieldsetForCompaniesEvaluation");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.RefreshAwardConfirmFieldsetForCompaniesEvaluation", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RefreshAwardConfirmFieldsetForCompaniesEvaluation");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        rslt = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    rslt = View(ViewName, Model);
                }
            }
            return rslt;
        }

        /// <summary>
        /// The default ignores the two values stored above and simply re-renders.
        /// </summary>
        protected virtual ActionResult RefreshAwardConfirmFieldsetForCompaniesEvaluationInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Posted when the disclaimer agreement changes; it runs the full credit and hook pipeline
        /// like the buttons.
        /// </summary>
        public ActionResult DisclaimerAgreementChange(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
                base.InitializeModel(false);

            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult rslt = new EmptyResult();
            if (this.HasCreditsToPerformAction("AwardEdit.DisclaimerAgreementChange"))
            {
                if (this.ExecuteBeforeActionMetaAction("DisclaimerAgreementChange"))
                {
                    rslt = DisclaimerAgreementChangeInternal(frmData);

                    this.ExecuteAfterActionMetaAction("DisclaimerAgreementChange");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.DisclaimerAgreementChange", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DisclaimerAgreementChange");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        rslt = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    rslt = View(ViewName, Model);
                }
            }
            return rslt;
        }

        /// <summary>
        /// Default handler; it re-renders without acting on the agreement value.
        /// </summary>
        protected virtual ActionResult DisclaimerAgreementChangeInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Public virtual hook that is empty by default, so any behaviour comes from an override.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Private and empty, so subclasses cannot hook into the call that every action makes to
        /// it.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// Private and empty, like the method above.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Builds the model from _currentInitAction and _currentPerspective, so those fields must
        /// hold the intended values before this is called.
        /// </summary>
        protected override AwardEditModel CreateModel()
        {
            return new AwardEditModel(_currentInitAction, _currentPerspective);
        }

        /// <summary>
        /// Reachable only by GET. Unlike the posted actions, it takes route or query values instead
        /// of form data and never calls UpdateValueNodes.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult Update(String docUniqueIdentifier, String actionName)
        {
            // Both arguments are kept in fields. The identifier is later copied into the model by
            // ProcessUpdateBoundArguments, after the model exists.
            _updateDocUniqueIdentifier = docUniqueIdentifier;
            _updateActionName = actionName;
            // With model storage disabled none of these steps run here, and the action relies on
            // InitModel inside UpdateInternal.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The init action is always Update, regardless of _currentInitAction, and the
                // perspective falls back to Main when _currentPerspective is null. This is unlike
                // CreateModel.
                Model = new AwardEditModel(AwardEditInitActionEnum.Update, (AwardEditPerspectiveEnum?)(_currentPerspective ?? AwardEditPerspectiveEnum.Main));
                AfterModelInstanciation();
                // The order matters. The step manager and attributes are set up on the new model
                // before the bound identifier is written, and defaults and the context URL come
                // after it, so those later steps run with the identifier already in place.
                InitializeStepManager();
                InitializeModelAttributes();
                ProcessUpdateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            ActionResult rslt = new EmptyResult();
            // Same credit and hook structure as the posted actions, keyed on AwardEdit.Update. The
            // model above is built before credits are checked.
            if (this.HasCreditsToPerformAction("AwardEdit.Update"))
            {
                if (this.ExecuteBeforeActionMetaAction("Update"))
                {
                    // Takes no arguments, since everything it needs was stored in fields or in the
                    // model beforehand.
                    rslt = UpdateInternal();

                    this.ExecuteAfterActionMetaAction("Update");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.Update", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Update");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        rslt = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    // A failed check on a non-Ajax GET shows the view with the model as built so
                    // far, without calling UpdateInternal.
                    rslt=View(ViewName, Model);
                }
            }
            return rslt;
        }

        /// <summary>
        /// Default update handler. It initialises the model, then renders unless a redirect is
        /// pending or rendering is turned off.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            InitModel();
            // If InitModel has started a redirect, an empty result is returned so that no view is
            // written over the redirect.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // Elements and view actions are both skipped when AvoidInitializingElements is set, so
            // a caller setting it must provide them some other way if the view needs them.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            // AvoidRender suppresses the view even after a successful initialisation. The method
            // then falls through to an empty result.
            if (!AvoidRender)
            {
                return View(ViewName, Model);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Only the document identifier is copied into the model; the stored action name is not
        /// used here.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
            Model.DocUniqueIdentifier.Value = _updateDocUniqueIdentifier;
        }

        /// <summary>
        /// Builds a relative link to the Update action from the current model rather than from the
        /// original request. With an identifier set, the result has the form
        /// Tendering/AwardEdit/Update?Perspective=&lt;perspective&gt;&amp;DocUniqueIdentifier=&lt;identifier&gt;.
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
            StringBuilder query = new StringBuilder();
            query.Append("Tendering/AwardEdit/Update");
            // Perspective is always appended first and opens the query string with a question
            // mark, so every later parameter must use an ampersand.
            query.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // Because this starts as false and is never set to true, the separator below is always
            // an ampersand, which matches the query already opened by Perspective.
            bool firstParam = false;
            // When no identifier is present, the link carries only the perspective.
            if (Model.DocUniqueIdentifier.HasValue)
            {
                query.Append(firstParam ? '?' : '&');
                // The value is written through its string form, without URL encoding.
                query.AppendFormat("DocUniqueIdentifier={0}", Model.DocUniqueIdentifier);
                firstParam = false;
            }
            // The returned path has no leading slash, so it is relative to wherever it is
            // resolved.
            return query.ToString();
        }
    }
}
