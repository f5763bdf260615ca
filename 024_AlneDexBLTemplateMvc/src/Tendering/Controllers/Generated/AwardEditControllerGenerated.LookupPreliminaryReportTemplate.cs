/*
 * Declares a set of GET endpoints on the award editing controller, each wrapping an overridable
 * Internal method in the same sequence of gates. A request first stores its arguments in instance
 * fields. When model storage is enabled, it then runs the matching bound-argument hook and
 * refreshes the current context URL. It checks credits for "AwardEdit." plus the action name, then
 * runs the before meta action, the Internal method and the after meta action. A credit view is
 * recorded only when the action reports success. When a gate fails, a message is added: full-page
 * requests get the current view re-rendered, and Ajax requests get an empty result.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Newtonsoft.Json;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {
        #region Method:LookupPreliminaryReportTemplate

        /// <summary>
        /// Only GET requests reach this action, and MVC binds inputText from the query string or
        /// route. The result depends on which gate stops the request. Missing credits or a failed
        /// before meta action give a re-rendered view for normal requests and an EmptyResult for
        /// Ajax ones. Passing both gates gives whatever LookupPreliminaryReportTemplateInternal
        /// returns.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult LookupPreliminaryReportTemplate(string inputText)
        {
            // The argument is kept in an instance field before any hook runs, so the
            // bound-argument hook and an Internal override can read it without a parameter; the
            // field is written even when model storage is off.
            _lookupPreliminaryReportTemplateInputText = inputText;
            // With model storage disabled, both the bound-argument hook and the context URL update
            // are skipped, but the credit and meta-action gates below still run.
            if (ModelStorageEnabled)
            {
                ProcessLookupPreliminaryReportTemplateBoundArguments();
                // Called only after the bound-argument hook has returned; every action with
                // arguments keeps this order.
                UpdateCurrentContextUrl();
            }

            // This default survives to the return only when a gate fails on an Ajax request, so
            // Ajax callers get an empty body alongside the message added below.
            ActionResult result = new EmptyResult();

            // The credit check uses the bare "AwardEdit.<action>" key, while the view credit
            // further down prefixes ScreenCode to the same text.
            if (HasCreditsToPerformAction("AwardEdit.LookupPreliminaryReportTemplate"))
            {
                // A false return skips both the Internal method and the after meta action; the
                // meta action is looked up by the bare action name.
                if (ExecuteBeforeActionMetaAction("LookupPreliminaryReportTemplate"))
                {
                    result = LookupPreliminaryReportTemplateInternal();
                    // Runs between the Internal call and the success check, and is skipped if the
                    // Internal method throws.
                    ExecuteAfterActionMetaAction("LookupPreliminaryReportTemplate");

                    // Credit is recorded only on success; an unsuccessful action still returns
                    // whatever result the Internal method produced.
                    if (IsActionSuccesful())
                    {
                        // With ScreenCode "S1", the recorded key is
                        // "S1.AwardEdit.LookupPreliminaryReportTemplate", passed together with the
                        // "AwardEdit" and "BusinessLine" arguments.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.LookupPreliminaryReportTemplate", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    // Records the before-action failure for this action name; the message is added
                    // for Ajax and full-page requests alike.
                    AddExecuteBeforeActionFailedMessage("LookupPreliminaryReportTemplate");
                     // Only full-page requests get a view back. InitializeElements runs first so
                     // the re-rendered view has its elements, but InitializeViewActions is not
                     // called on this path, unlike in the Internal method.
                     if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as the before-action failure, but reached before any meta action,
                // so neither meta action nor the Internal method executes.
                AddCreditsInsufficientMessage();
                 if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

         /// <summary>
         /// Internal method used to implement the LookupPreliminaryReportTemplate(string inputText).
         /// </summary>
         protected virtual ActionResult LookupPreliminaryReportTemplateInternal()
        {
            // The default body does not read the stored input text. It initialises elements and
            // view actions, then re-renders ViewName with the current Model; an override can act
            // on the stored text instead.
            InitializeElements();
            this.InitializeViewActions();
            
            
            
            return View(ViewName, Model);
        }

        /// <summary>
        /// Sets up the bound inputs for the action LookupPreliminaryReportTemplate(string inputText).
        /// </summary>
        protected virtual void ProcessLookupPreliminaryReportTemplateBoundArguments()
        {
        }
        #endregion

        #region Method:ChangedPreliminarReport

        /// <summary>
        /// Same gate sequence as LookupPreliminaryReportTemplate, keyed by
        /// "ChangedPreliminarReport"; popupModelKey is null when the query does not supply it.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ChangedPreliminarReport(string popupModelKey)
        {
            // Stored first so that ProcessChangedPreliminarReportBoundArguments and an Internal
            // override can read the popup key.
            _changedPreliminarReportPopupModelKey = popupModelKey;
            if (ModelStorageEnabled)
            {
                ProcessChangedPreliminarReportBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // Checked under "AwardEdit.ChangedPreliminarReport"; without credit, the request stops
            // before any meta action runs.
            if (HasCreditsToPerformAction("AwardEdit.ChangedPreliminarReport"))
            {
                if (ExecuteBeforeActionMetaAction("ChangedPreliminarReport"))
                {
                    result = ChangedPreliminarReportInternal();
                    ExecuteAfterActionMetaAction("ChangedPreliminarReport");

                    if (IsActionSuccesful())
                    {
                        // Credited under the ScreenCode-prefixed key, and only once
                        // IsActionSuccesful has returned true after the after meta action.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.ChangedPreliminarReport", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangedPreliminarReport");
                     // Ajax callers keep the EmptyResult set above; only full-page callers get the
                     // view rebuilt.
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
                 if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

         /// <summary>
         /// Internal method used to implement the ChangedPreliminarReport(string popupModelKey).
         /// </summary>
         protected virtual ActionResult ChangedPreliminarReportInternal()
        {
            // The default body re-renders the current view and does not use the stored popup key.
            InitializeElements();
            this.InitializeViewActions();
            
            
            
            return View(ViewName, Model);
        }

        /// <summary>
        /// Sets up the bound inputs for the action ChangedPreliminarReport(string popupModelKey).
        /// </summary>
        protected virtual void ProcessChangedPreliminarReportBoundArguments()
        {
        }
        #endregion

        #region Method:OnPreliminarReportChanged

        /// <summary>
        /// Takes two arguments; callerDocumentId is nullable, so a query without it binds as null
        /// instead of stopping model binding.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnPreliminarReportChanged(string popupModelKey, long? callerDocumentId)
        {
            // Both values are stored before the hook runs, so an override of
            // ProcessOnPreliminarReportChangedBoundArguments sees them together.
            _onPreliminarReportChangedPopupModelKey = popupModelKey;
            // A null caller document id is stored as is; nothing here checks it.
            _onPreliminarReportChangedCallerDocumentId = callerDocumentId;
            if (ModelStorageEnabled)
            {
                // Empty by default; a derived class can override it to act on the stored popup key
                // and caller document id while model storage is enabled.
                ProcessOnPreliminarReportChangedBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("AwardEdit.OnPreliminarReportChanged"))
            {
                if (ExecuteBeforeActionMetaAction("OnPreliminarReportChanged"))
                {
                    result = OnPreliminarReportChangedInternal();
                    // Reached only when the before meta action returned true, and always after
                    // OnPreliminarReportChangedInternal has produced its result.
                    ExecuteAfterActionMetaAction("OnPreliminarReportChanged");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.OnPreliminarReportChanged", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnPreliminarReportChanged");
                     // The full-page fallback renders the same ViewName and Model that the default
                     // Internal body would return.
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
                 if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

         /// <summary>
         /// Internal method used to implement the OnPreliminarReportChanged(string popupModelKey, long? callerDocumentId).
         /// </summary>
         protected virtual ActionResult OnPreliminarReportChangedInternal()
        {
            // The default gives the same view as the failure fallback, plus InitializeViewActions;
            // neither stored argument is read here.
            InitializeElements();
            this.InitializeViewActions();
            
            
            
            return View(ViewName, Model);
        }

        /// <summary>
        /// Sets up the bound inputs for the action OnPreliminarReportChanged(string popupModelKey, long? callerDocumentId).
        /// </summary>
        protected virtual void ProcessOnPreliminarReportChangedBoundArguments()
        {
        }
        #endregion

        #region Method:OnFinalReportChanged

        /// <summary>
        /// Mirrors OnPreliminarReportChanged in shape, but every credit and meta-action key uses
        /// "OnFinalReportChanged".
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnFinalReportChanged(string popupModelKey, long? callerDocumentId)
        {
            _onFinalReportChangedPopupModelKey = popupModelKey;
            // Stored next to the popup key so the final-report hook and Internal override can read
            // both.
            _onFinalReportChangedCallerDocumentId = callerDocumentId;
            if (ModelStorageEnabled)
            {
                ProcessOnFinalReportChangedBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // Credit gate for "AwardEdit.OnFinalReportChanged"; failing it adds the
            // insufficient-credits message below.
            if (HasCreditsToPerformAction("AwardEdit.OnFinalReportChanged"))
            {
                if (ExecuteBeforeActionMetaAction("OnFinalReportChanged"))
                {
                    result = OnFinalReportChangedInternal();
                    ExecuteAfterActionMetaAction("OnFinalReportChanged");

                    if (IsActionSuccesful())
                    {
                        // With ScreenCode "S1", the view is credited as
                        // "S1.AwardEdit.OnFinalReportChanged".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.OnFinalReportChanged", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnFinalReportChanged");
                     // Ajax requests that fail the before meta action return the EmptyResult from
                     // above.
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
                 if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

         /// <summary>
         /// Internal method used to implement the OnFinalReportChanged(string popupModelKey, long? callerDocumentId).
         /// </summary>
         protected virtual ActionResult OnFinalReportChangedInternal()
        {
            // Override this to react to the stored arguments; by default it only re-renders the
            // edit view.
            InitializeElements();
            this.InitializeViewActions();
            
            
            
            return View(ViewName, Model);
        }

        /// <summary>
        /// Sets up the bound inputs for the action OnFinalReportChanged(string popupModelKey, long? callerDocumentId).
        /// </summary>
        protected virtual void ProcessOnFinalReportChangedBoundArguments()
        {
        }
        #endregion

        #region Method:OnPreliminarReportUploaded

        /// <summary>
        /// Same sequence as the other popup callbacks, keyed by "OnPreliminarReportUploaded", with
        /// a single popupModelKey argument.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnPreliminarReportUploaded(string popupModelKey)
        {
            // Written before the storage check, so the field holds this request's key even when
            // the hook does not run.
            _onPreliminarReportUploadedPopupModelKey = popupModelKey;
            if (ModelStorageEnabled)
            {
                ProcessOnPreliminarReportUploadedBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // Credit is checked before the before meta action, so a request without credit never
            // triggers it.
            if (HasCreditsToPerformAction("AwardEdit.OnPreliminarReportUploaded"))
            {
                if (ExecuteBeforeActionMetaAction("OnPreliminarReportUploaded"))
                {
                    // The Internal result is what the caller receives, whether or not the credit
                    // view is recorded afterwards.
                    result = OnPreliminarReportUploadedInternal();
                    ExecuteAfterActionMetaAction("OnPreliminarReportUploaded");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.OnPreliminarReportUploaded", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnPreliminarReportUploaded");
                     // The before-action failure message has already been added; this branch only
                     // decides whether a view is rendered.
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
                 if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

         /// <summary>
         /// Internal method used to implement the OnPreliminarReportUploaded(string popupModelKey).
         /// </summary>
         protected virtual ActionResult OnPreliminarReportUploadedInternal()
        {
            // Default: set up elements and view actions, then return ViewName with Model.
            InitializeElements();
            this.InitializeViewActions();
            
            
            
            return View(ViewName, Model);
        }

        /// <summary>
        /// Sets up the bound inputs for the action OnPreliminarReportUploaded(string popupModelKey).
        /// </summary>
        protected virtual void ProcessOnPreliminarReportUploadedBoundArguments()
        {
        }
        #endregion

        #region Method:OnDocumentsSigned

        /// <summary>
        /// Single-argument action keyed by "OnDocumentsSigned" in both the credit check and the
        /// meta actions.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnDocumentsSigned(string popupModelKey)
        {
            // Kept for ProcessOnDocumentsSignedBoundArguments and any Internal override; the field
            // is set on every call.
            _onDocumentsSignedPopupModelKey = popupModelKey;
            if (ModelStorageEnabled)
            {
                ProcessOnDocumentsSignedBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // Uses "AwardEdit.OnDocumentsSigned"; the ScreenCode prefix appears only in the view
            // credit.
            if (HasCreditsToPerformAction("AwardEdit.OnDocumentsSigned"))
            {
                if (ExecuteBeforeActionMetaAction("OnDocumentsSigned"))
                {
                    result = OnDocumentsSignedInternal();
                    ExecuteAfterActionMetaAction("OnDocumentsSigned");

                    // IsActionSuccesful is consulted after both the Internal method and the after
                    // meta action have run.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.OnDocumentsSigned", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnDocumentsSigned");
                     // Ajax calls fall through to the EmptyResult; full-page calls re-render the
                     // current model.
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
                 if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

         /// <summary>
         /// Internal method used to implement the OnDocumentsSigned(string popupModelKey).
         /// </summary>
         protected virtual ActionResult OnDocumentsSignedInternal()
        {
            // The default body does not read the stored popup key.
            InitializeElements();
            this.InitializeViewActions();
            
            
            
            return View(ViewName, Model);
        }

        /// <summary>
        /// Sets up the bound inputs for the action OnDocumentsSigned(string popupModelKey).
        /// </summary>
        protected virtual void ProcessOnDocumentsSignedBoundArguments()
        {
        }
        #endregion

        #region Method:OnFinalReportSigned

        /// <summary>
        /// Keyed by "OnFinalReportSigned"; it follows the same storage, credit and meta-action
        /// order as the other callbacks.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnFinalReportSigned(string popupModelKey)
        {
            // Stored before the hook so the signed-report handling in overrides can read the popup
            // key.
            _onFinalReportSignedPopupModelKey = popupModelKey;
            if (ModelStorageEnabled)
            {
                ProcessOnFinalReportSignedBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // Without credit, the insufficient-credits message is added and the meta actions are
            // never run.
            if (HasCreditsToPerformAction("AwardEdit.OnFinalReportSigned"))
            {
                if (ExecuteBeforeActionMetaAction("OnFinalReportSigned"))
                {
                    result = OnFinalReportSignedInternal();
                    ExecuteAfterActionMetaAction("OnFinalReportSigned");

                    if (IsActionSuccesful())
                    {
                        // With ScreenCode "S1", the recorded key is
                        // "S1.AwardEdit.OnFinalReportSigned".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.OnFinalReportSigned", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnFinalReportSigned");
                     // Re-rendering uses the current Model, so whatever state the request has
                     // reached is shown again.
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
                 if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

         /// <summary>
         /// Internal method used to implement the OnFinalReportSigned(string popupModelKey).
         /// </summary>
         protected virtual ActionResult OnFinalReportSignedInternal()
        {
            // Re-renders the edit view after initialising elements and view actions.
            InitializeElements();
            this.InitializeViewActions();
            
            
            
            return View(ViewName, Model);
        }

        /// <summary>
        /// Sets up the bound inputs for the action OnFinalReportSigned(string popupModelKey).
        /// </summary>
        protected virtual void ProcessOnFinalReportSignedBoundArguments()
        {
        }
        #endregion

        #region Method:OnFinalReportUploaded

        /// <summary>
        /// Single popup-key action keyed by "OnFinalReportUploaded".
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnFinalReportUploaded(string popupModelKey)
        {
            // Assigned unconditionally; the hook that may read it runs only when model storage is
            // enabled.
            _onFinalReportUploadedPopupModelKey = popupModelKey;
            if (ModelStorageEnabled)
            {
                ProcessOnFinalReportUploadedBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // Credit gate for "AwardEdit.OnFinalReportUploaded".
            if (HasCreditsToPerformAction("AwardEdit.OnFinalReportUploaded"))
            {
                if (ExecuteBeforeActionMetaAction("OnFinalReportUploaded"))
                {
                    result = OnFinalReportUploadedInternal();
                    ExecuteAfterActionMetaAction("OnFinalReportUploaded");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.OnFinalReportUploaded", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnFinalReportUploaded");
                     // Full-page requests get the view back; Ajax requests get the EmptyResult.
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
                 if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

         /// <summary>
         /// Internal method used to implement the OnFinalReportUploaded(string popupModelKey).
         /// </summary>
         protected virtual ActionResult OnFinalReportUploadedInternal()
        {
            // Default body; override it to handle the stored popup key.
            InitializeElements();
            this.InitializeViewActions();
            
            
            
            return View(ViewName, Model);
        }

        /// <summary>
        /// Sets up the bound inputs for the action OnFinalReportUploaded(string popupModelKey).
        /// </summary>
        protected virtual void ProcessOnFinalReportUploadedBoundArguments()
        {
        }
        #endregion

        #region Method:CreateFinalReport

        /// <summary>
        /// selectedTemplate is a nullable long, so a request without it reaches the action with
        /// null rather than failing to bind.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CreateFinalReport(long? selectedTemplate)
        {
            // A null template id is stored unchanged; neither the hook nor the default Internal
            // body checks it.
            _createFinalReportSelectedTemplate = selectedTemplate;
            if (ModelStorageEnabled)
            {
                ProcessCreateFinalReportBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // Credit gate for "AwardEdit.CreateFinalReport".
            if (HasCreditsToPerformAction("AwardEdit.CreateFinalReport"))
            {
                if (ExecuteBeforeActionMetaAction("CreateFinalReport"))
                {
                    // The Internal method runs only after both the credit check and the before
                    // meta action have passed.
                    result = CreateFinalReportInternal();
                    ExecuteAfterActionMetaAction("CreateFinalReport");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.CreateFinalReport", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CreateFinalReport");
                     // On a failed before meta action, full-page requests see the edit view again
                     // and nothing is created by this method.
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
                 if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

         /// <summary>
         /// Internal method used to implement the CreateFinalReport(long? selectedTemplate).
         /// </summary>
         protected virtual ActionResult CreateFinalReportInternal()
        {
            // The default returns the edit view and does not use selectedTemplate.
            InitializeElements();
            this.InitializeViewActions();
            
            
            
            return View(ViewName, Model);
        }

        /// <summary>
        /// Sets up the bound inputs for the action CreateFinalReport(long? selectedTemplate).
        /// </summary>
        protected virtual void ProcessCreateFinalReportBoundArguments()
        {
        }
        #endregion

        #region Method:DownloadPreliminarReport

        /// <summary>
        /// id is a nullable long and is null when absent from the query.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DownloadPreliminarReport(long? id)
        {
            // Stored so that ProcessDownloadPreliminarReportBoundArguments and the Internal
            // override can read the requested id.
            _downloadPreliminarReportId = id;
            if (ModelStorageEnabled)
            {
                ProcessDownloadPreliminarReportBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // Credit gate for "AwardEdit.DownloadPreliminarReport".
            if (HasCreditsToPerformAction("AwardEdit.DownloadPreliminarReport"))
            {
                if (ExecuteBeforeActionMetaAction("DownloadPreliminarReport"))
                {
                    // Whatever result type the Internal override returns is passed straight back
                    // to the caller.
                    result = DownloadPreliminarReportInternal();
                    ExecuteAfterActionMetaAction("DownloadPreliminarReport");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.DownloadPreliminarReport", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DownloadPreliminarReport");
                     // Ajax requests keep the EmptyResult; full-page ones get the edit view.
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
                 if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

         /// <summary>
         /// Internal method used to implement the DownloadPreliminarReport(long? id).
         /// </summary>
         protected virtual ActionResult DownloadPreliminarReportInternal()
        {
            // The default renders ViewName with Model and does not read the stored id.
            InitializeElements();
            this.InitializeViewActions();
            
            
            
            return View(ViewName, Model);
        }

        /// <summary>
        /// Sets up the bound inputs for the action DownloadPreliminarReport(long? id).
        /// </summary>
        protected virtual void ProcessDownloadPreliminarReportBoundArguments()
        {
        }
        #endregion

        #region Method:DownloadFinalReport

        /// <summary>
        /// Same shape as DownloadPreliminarReport, keyed by "DownloadFinalReport".
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DownloadFinalReport(long? id)
        {
            // Stored for the hook and the Internal override; a null id is kept as null.
            _downloadFinalReportId = id;
            if (ModelStorageEnabled)
            {
                ProcessDownloadFinalReportBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // Credit gate for "AwardEdit.DownloadFinalReport".
            if (HasCreditsToPerformAction("AwardEdit.DownloadFinalReport"))
            {
                if (ExecuteBeforeActionMetaAction("DownloadFinalReport"))
                {
                    result = DownloadFinalReportInternal();
                    ExecuteAfterActionMetaAction("DownloadFinalReport");

                    if (IsActionSuccesful())
                    {
                        // With ScreenCode "S1", the view is credited as
                        // "S1.AwardEdit.DownloadFinalReport".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.DownloadFinalReport", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DownloadFinalReport");
                     // Fallback for a failed before meta action on full-page requests.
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
                 if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

         /// <summary>
         /// Internal method used to implement the DownloadFinalReport(long? id).
         /// </summary>
         protected virtual ActionResult DownloadFinalReportInternal()
        {
            // The default returns the edit view; overrides supply any other result.
            InitializeElements();
            this.InitializeViewActions();
            
            
            
            return View(ViewName, Model);
        }

        /// <summary>
        /// Sets up the bound inputs for the action DownloadFinalReport(long? id).
        /// </summary>
        protected virtual void ProcessDownloadFinalReportBoundArguments()
        {
        }
        #endregion

        #region Method:ResetFinalReport
        /// <summary>
        /// Takes no arguments, so there is no stored field, no bound-argument hook and no
        /// UpdateCurrentContextUrl call, even when model storage is enabled.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResetFinalReport()
        {
            // Because there is no storage step, the default result is set right at the start.
            ActionResult result = new EmptyResult();

            // Credit gate for "AwardEdit.ResetFinalReport".
            if (HasCreditsToPerformAction("AwardEdit.ResetFinalReport"))
            {
                if (ExecuteBeforeActionMetaAction("ResetFinalReport"))
                {
                    result = ResetFinalReportInternal();
                    // Runs after ResetFinalReportInternal, as in the other actions.
                    ExecuteAfterActionMetaAction("ResetFinalReport");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.ResetFinalReport", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResetFinalReport");
                     // Ajax requests that fail here get the EmptyResult.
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
                 if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

         /// <summary>
         /// Internal method used to implement the ResetFinalReport().
         /// </summary>
         protected virtual ActionResult ResetFinalReportInternal()
        {
            // The default only re-renders the edit view.
            InitializeElements();
            this.InitializeViewActions();
            
            
            
            return View(ViewName, Model);
        }
        #endregion

        #region Method:EvaluateSupplier

        /// <summary>
        /// Takes two strings; either is null when missing from the query.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult EvaluateSupplier(string docUniqueIdentifier, string supplierCode)
        {
            // Both identifiers are stored before the hook so that
            // ProcessEvaluateSupplierBoundArguments sees them together.
            _evaluateSupplierDocUniqueIdentifier = docUniqueIdentifier;
            // The supplier code is stored as given, with no trimming or validation here.
            _evaluateSupplierSupplierCode = supplierCode;
            if (ModelStorageEnabled)
            {
                ProcessEvaluateSupplierBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // Credit gate for "AwardEdit.EvaluateSupplier".
            if (HasCreditsToPerformAction("AwardEdit.EvaluateSupplier"))
            {
                if (ExecuteBeforeActionMetaAction("EvaluateSupplier"))
                {
                    result = EvaluateSupplierInternal();
                    ExecuteAfterActionMetaAction("EvaluateSupplier");

                    if (IsActionSuccesful())
                    {
                        // With ScreenCode "S1", the recorded key is
                        // "S1.AwardEdit.EvaluateSupplier", and only on success.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.EvaluateSupplier", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("EvaluateSupplier");
                     // Full-page requests get the edit view rebuilt; Ajax requests keep the
                     // EmptyResult.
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
                 if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

         /// <summary>
         /// Internal method used to implement the EvaluateSupplier(string docUniqueIdentifier, string supplierCode).
         /// </summary>
         protected virtual ActionResult EvaluateSupplierInternal()
        {
            // The default ignores the stored document identifier and supplier code and re-renders
            // the edit view.
            InitializeElements();
            this.InitializeViewActions();
            
            
            
            return View(ViewName, Model);
        }

        /// <summary>
        /// Sets up the bound inputs for the action EvaluateSupplier(string docUniqueIdentifier, string supplierCode).
        /// </summary>
        protected virtual void ProcessEvaluateSupplierBoundArguments()
        {
        }
        #endregion
    }
}
