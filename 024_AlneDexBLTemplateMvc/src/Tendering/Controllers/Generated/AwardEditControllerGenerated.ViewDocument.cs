/*
 * Defines the request actions for an award editing screen, and every public action runs the same
 * pipeline in a fixed order. The steps are: make sure a model exists, copy the posted form values
 * into it, refresh its reference-data version, check that credits are available, run the "before"
 * meta action, call a virtual Internal hook, run the "after" meta action, and record credit use
 * when the action succeeded. ChangeDocState, GetSIIFIntegrationInformation and
 * ValidateSIIFIntegrationInformation first validate selected model nodes and stop early when
 * validation fails. On every failure path a non-Ajax request gets the screen view re-rendered with
 * the current model, while an Ajax request gets an empty result. Each Internal hook is virtual and
 * by default just re-renders the same view, so a derived controller supplies the real behaviour.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcBase.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {
        /// <summary>
        /// Entry point for the view-document action; it returns whatever ViewDocumentInternal
        /// produces when all checks pass, otherwise an empty result or the re-rendered screen.
        /// </summary>
        public ActionResult ViewDocument(FormCollection frmData)
        {
            // When model storage is enabled the existing Model is used as is;
            // InitializeModel(false) runs only when storage is off and no model is present yet, so
            // the steps below never see a null Model on that path.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                InitializeModel(false);
            }

            // Posted values are applied before the credit check and the meta actions, so both work
            // on the values the user just submitted rather than on the previous state.
            UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // This default is what an Ajax request receives when the credit check or the before
            // meta action fails, because those branches only replace it for non-Ajax requests.
            ActionResult _returnValue = new EmptyResult();
            // The credit key here is "AwardEdit.ViewDocument" with no screen prefix, while the
            // credit recorded further down is prefixed with ScreenCode, e.g. a ScreenCode of "S1"
            // gives "S1.AwardEdit.ViewDocument".
            var _hasCreditsToPerformActions = HasCreditsToPerformAction("AwardEdit.ViewDocument");
            if (_hasCreditsToPerformActions)
            {
                // A false result from the before meta action blocks the Internal hook entirely;
                // the action then only adds a failure message.
                var executeResult = this.ExecuteBeforeActionMetaAction("ViewDocument");
                if (executeResult)
                {
                    
                    // The hook's result becomes the response unchanged; the after meta action and
                    // credit booking below do not replace it.
                    _returnValue = ViewDocumentInternal(frmData);
                    // Runs whenever the before meta action passed, whether or not the hook
                    // succeeded; only the credit booking depends on IsActionSuccesful.
                    this.ExecuteAfterActionMetaAction("ViewDocument");

                    if (IsActionSuccesful())
                    {


                        // Credit use is booked only after a successful action, under the
                        // ScreenCode-prefixed key with the fixed "AwardEdit" and "BusinessLine"
                        // arguments.
                        CreditManagementHelper.CreditViewAction(this, String.Concat(ScreenCode, ".AwardEdit.ViewDocument"), "AwardEdit", "BusinessLine");

                    }
                }
                else
                {

                    // The message is added for both request kinds, but only the non-Ajax branch
                    // below renders it in a view; Ajax callers get the empty result.
                    AddExecuteBeforeActionFailedMessage("ViewDocument");

                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialised before rendering so the re-rendered screen is
                        // complete even though the Internal hook never ran.
                        InitializeElements();
                        _returnValue = View(ViewName,Model);
                    }
                }
            }
            else
            {
                
                
                // Insufficient credits skip both meta actions and the hook; nothing is booked on
                // this path.
                AddCreditsInsufficientMessage();
                
                
                
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    _returnValue = View(ViewName,Model);
                }
            }
            return _returnValue;
        }

        /// <summary>
        /// Default behaviour re-renders the current screen; overriding it changes what ViewDocument
        /// returns on success while keeping all checks and credit booking in the caller.
        /// </summary>
        protected virtual ActionResult ViewDocumentInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName,Model);
        }
        
        /// <summary>
        /// Same pipeline as ViewDocument, keyed as "AwardEdit.VerifyScoreAndShowModal" for credits
        /// and meta actions.
        /// </summary>
        public ActionResult VerifyScoreAndShowModal(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                InitializeModel(false);
            }

            UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult _returnValue = new EmptyResult();
            // The credit-check key and the meta-action name must match the action, since each
            // action is checked and booked separately.
            var _hasCreditsToPerformActions = HasCreditsToPerformAction("AwardEdit.VerifyScoreAndShowModal");
            if (_hasCreditsToPerformActions)
            {
                var executeResult = this.ExecuteBeforeActionMetaAction("VerifyScoreAndShowModal");
                if (executeResult)
                {
                    
                    // Result of the overridable hook is returned as is on success.
                    _returnValue = VerifyScoreAndShowModalInternal(frmData);
                    this.ExecuteAfterActionMetaAction("VerifyScoreAndShowModal");

                    if (IsActionSuccesful())
                    {


                        // Booking uses "<ScreenCode>.AwardEdit.VerifyScoreAndShowModal".
                        CreditManagementHelper.CreditViewAction(this, String.Concat(ScreenCode, ".AwardEdit.VerifyScoreAndShowModal"), "AwardEdit", "BusinessLine");

                    }
                }
                else
                {

                    AddExecuteBeforeActionFailedMessage("VerifyScoreAndShowModal");

                    // Ajax requests keep the empty result; only full requests get the re-rendered
                    // screen.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        _returnValue = View(ViewName,Model);
                    }
                }
            }
            else
            {
                
                
                AddCreditsInsufficientMessage();
                
                
                
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    _returnValue = View(ViewName,Model);
                }
            }
            return _returnValue;
        }

        /// <summary>
        /// Default hook re-renders the screen; a derived class overrides it to do the actual
        /// verification.
        /// </summary>
        protected virtual ActionResult VerifyScoreAndShowModalInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName,Model);
        }
        
        /// <summary>
        /// Unlike the plain actions, this one validates the current award and the PCICode node
        /// before any credit check, and returns early when the model is invalid.
        /// </summary>
        public ActionResult ChangeDocState(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                InitializeModel(false);
            }

            UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            
            // Validation is skipped when the model is already marked invalid; in that case control
            // goes straight to the invalid branch below.
            if (Model.IsValid)
            {
                // The context is created per request and disposed at the end of the block, so
                // nodes registered here apply only to this validation run.
                using (var validationNodeContext = new NodeValidationContext())
                {
                    // CurrentAward and PCICode are always checked for a document state change;
                    // further nodes come from the hook on the next line.
                    validationNodeContext.AddNode(Model.CurrentAward);
        validationNodeContext.AddNode(Model.PCICode);
                    // Called while the context is open and before any validation runs, so a
                    // derived class can extend the set of checked nodes for this action.
                    AddValidationNodesForChangeDocState();
                    // Model-level validation runs first; the per-node checks below only run when
                    // it passes.
                    var validationFailed = !Model.Validate();
                    
                    if (!validationFailed)
                    {
                        // Every node is validated with no early exit, so messages from all failing
                        // nodes are collected in one pass.
                        foreach (var node in validationNodeContext.Nodes)
                        {
                            // A node that fails but reports null messages does not mark the action
                            // as failed, e.g. Validate returning false with ValidationMessages
                            // null leaves validationFailed false.
                            var nodeIsValid = node.Validate();
                            if (!nodeIsValid && node.ValidationMessages != null)
                            {
                                validationFailed = true;
                                // Messages are copied into the model so the re-rendered view can
                                // display them next to the form.
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        // The aggregate node result is written back to Model.IsValid, which the
                        // check below reads to decide whether to continue.
                        Model.IsValid = !validationFailed;
                    }
                }
            }
            

            // Re-checked after validation; only a valid model reaches the credit check and the
            // Internal hook.
            if (Model.IsValid)
            {
                ActionResult _returnValue = new EmptyResult();
                // From here on the flow matches the plain actions, keyed as
                // "AwardEdit.ChangeDocState".
                var _hasCreditsToPerformActions = HasCreditsToPerformAction("AwardEdit.ChangeDocState");
                if (_hasCreditsToPerformActions)
                {
                    var executeResult = this.ExecuteBeforeActionMetaAction("ChangeDocState");
                    if (executeResult)
                    {
                        
                        // The hook runs only after validation, credits and the before meta action
                        // have all passed.
                        _returnValue = ChangeDocStateInternal(frmData);
                        this.ExecuteAfterActionMetaAction("ChangeDocState");

                        if (IsActionSuccesful())
                        {


                            // Booked as "<ScreenCode>.AwardEdit.ChangeDocState" only on success.
                            CreditManagementHelper.CreditViewAction(this, String.Concat(ScreenCode, ".AwardEdit.ChangeDocState"), "AwardEdit", "BusinessLine");

                        }
                    }
                    else
                    {

                        AddExecuteBeforeActionFailedMessage("ChangeDocState");

                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            _returnValue = View(ViewName,Model);
                        }
                    }
                }
                else
                {
                    
                    
                    AddCreditsInsufficientMessage();
                    
                    
                    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        _returnValue = View(ViewName,Model);
                    }
                }

                return _returnValue;
            }
            else
            {
                // For an invalid model no extra message is added here; Ajax callers get an empty
                // result and full requests see the validation messages in the re-rendered view.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    // Elements are initialised so the invalid form can be shown again with its
                    // messages.
                    InitializeElements();
                    return View(ViewName,Model);
                }
            }
        }

        /// <summary>
        /// Default hook re-renders the screen; overriding it supplies the actual state change.
        /// </summary>
        protected virtual ActionResult ChangeDocStateInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName,Model);
        }
        /// <summary>
        ///  Adds Validation nodes to the Model for changing the Document state.
        ///  </summary>
        protected virtual void AddValidationNodesForChangeDocState()
        {
        }
        
        /// <summary>
        /// Same pipeline as ViewDocument, with no node validation, keyed as
        /// "AwardEdit.SelectPreliminaryReportTemplate".
        /// </summary>
        public ActionResult SelectPreliminaryReportTemplate(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                InitializeModel(false);
            }

            UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult _returnValue = new EmptyResult();
            var _hasCreditsToPerformActions = HasCreditsToPerformAction("AwardEdit.SelectPreliminaryReportTemplate");
            if (_hasCreditsToPerformActions)
            {
                var executeResult = this.ExecuteBeforeActionMetaAction("SelectPreliminaryReportTemplate");
                if (executeResult)
                {
                    
                    // The overridable hook decides the response on success, for example which
                    // template selection view is returned.
                    _returnValue = SelectPreliminaryReportTemplateInternal(frmData);
                    this.ExecuteAfterActionMetaAction("SelectPreliminaryReportTemplate");

                    if (IsActionSuccesful())
                    {


                        // Booked as "<ScreenCode>.AwardEdit.SelectPreliminaryReportTemplate".
                        CreditManagementHelper.CreditViewAction(this, String.Concat(ScreenCode, ".AwardEdit.SelectPreliminaryReportTemplate"), "AwardEdit", "BusinessLine");

                    }
                }
                else
                {

                    AddExecuteBeforeActionFailedMessage("SelectPreliminaryReportTemplate");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        _returnValue = View(ViewName,Model);
                    }
                }
            }
            else
            {
                
                
                AddCreditsInsufficientMessage();
                
                
                
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    _returnValue = View(ViewName,Model);
                }
            }
            return _returnValue;
        }

        /// <summary>
        /// Default hook only re-renders the current screen.
        /// </summary>
        protected virtual ActionResult SelectPreliminaryReportTemplateInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName,Model);
        }
        
        /// <summary>
        /// This is the only action with an extra attribute applied; its body follows the same
        /// pipeline as the other non-validating actions.
        /// </summary>
        [AwardEditConfirmAwardAuthorizationAttribute]
        public ActionResult ConfirmAward(FormCollection frmData)
        {
            // Model set-up and form binding are identical to the other actions.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                InitializeModel(false);
            }

            UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult _returnValue = new EmptyResult();
            // Credits are checked under "AwardEdit.ConfirmAward".
            var _hasCreditsToPerformActions = HasCreditsToPerformAction("AwardEdit.ConfirmAward");
            if (_hasCreditsToPerformActions)
            {
                var executeResult = this.ExecuteBeforeActionMetaAction("ConfirmAward");
                if (executeResult)
                {
                    
                    // Confirmation work belongs in the overridable hook; this method only guards
                    // and books it.
                    _returnValue = ConfirmAwardInternal(frmData);
                    this.ExecuteAfterActionMetaAction("ConfirmAward");

                    if (IsActionSuccesful())
                    {


                        // Booked as "<ScreenCode>.AwardEdit.ConfirmAward" after a successful
                        // confirmation.
                        CreditManagementHelper.CreditViewAction(this, String.Concat(ScreenCode, ".AwardEdit.ConfirmAward"), "AwardEdit", "BusinessLine");

                    }
                }
                else
                {

                    AddExecuteBeforeActionFailedMessage("ConfirmAward");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        _returnValue = View(ViewName,Model);
                    }
                }
            }
            else
            {
                
                
                AddCreditsInsufficientMessage();
                
                
                
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    _returnValue = View(ViewName,Model);
                }
            }
            return _returnValue;
        }

        /// <summary>
        /// Default hook re-renders the screen without confirming anything.
        /// </summary>
        protected virtual ActionResult ConfirmAwardInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName,Model);
        }
        
        /// <summary>
        /// Validating action like ChangeDocState, but only the PCICode node is checked by default.
        /// </summary>
        public ActionResult GetSIIFIntegrationInformation(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                InitializeModel(false);
            }

            UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            
            // Validation runs only when the model is not already marked invalid.
            if (Model.IsValid)
            {
                using (var validationNodeContext = new NodeValidationContext())
                {
                    // PCICode is the single built-in node here; the hook can add more.
                    validationNodeContext.AddNode(Model.PCICode);
                    AddValidationNodesForGetSIIFIntegrationInformation();
                    // Node checks follow only when model-level validation passes.
                    var validationFailed = !Model.Validate();
                    
                    if (!validationFailed)
                    {
                        foreach (var node in validationNodeContext.Nodes)
                        {
                            // Each node is validated; a failure counts only when it also supplies
                            // messages.
                            var nodeIsValid = node.Validate();
                            if (!nodeIsValid && node.ValidationMessages != null)
                            {
                                validationFailed = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        // The combined result decides below whether the integration hook runs.
                        Model.IsValid = !validationFailed;
                    }
                }
            }
            

            // An invalid model never reaches the credit check or the hook.
            if (Model.IsValid)
            {
                ActionResult _returnValue = new EmptyResult();
                // Credits are checked under "AwardEdit.GetSIIFIntegrationInformation".
                var _hasCreditsToPerformActions = HasCreditsToPerformAction("AwardEdit.GetSIIFIntegrationInformation");
                if (_hasCreditsToPerformActions)
                {
                    var executeResult = this.ExecuteBeforeActionMetaAction("GetSIIFIntegrationInformation");
                    if (executeResult)
                    {
                        
                        // Overridable hook that produces the response on success.
                        _returnValue = GetSIIFIntegrationInformationInternal(frmData);
                        this.ExecuteAfterActionMetaAction("GetSIIFIntegrationInformation");

                        if (IsActionSuccesful())
                        {


                            // Booked as "<ScreenCode>.AwardEdit.GetSIIFIntegrationInformation".
                            CreditManagementHelper.CreditViewAction(this, String.Concat(ScreenCode, ".AwardEdit.GetSIIFIntegrationInformation"), "AwardEdit", "BusinessLine");

                        }
                    }
                    else
                    {

                        AddExecuteBeforeActionFailedMessage("GetSIIFIntegrationInformation");

                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            _returnValue = View(ViewName,Model);
                        }
                    }
                }
                else
                {
                    
                    
                    AddCreditsInsufficientMessage();
                    
                    
                    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        _returnValue = View(ViewName,Model);
                    }
                }

                return _returnValue;
            }
            else
            {
                // Invalid model: empty result for Ajax, re-rendered screen with validation
                // messages otherwise.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    InitializeElements();
                    return View(ViewName,Model);
                }
            }
        }

        /// <summary>
        /// Default hook re-renders the screen.
        /// </summary>
        protected virtual ActionResult GetSIIFIntegrationInformationInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName,Model);
        }
        /// <summary>
        ///  Adds Validation nodes to the Model for getting SIIF Integration Information.
        ///  </summary>
        protected virtual void AddValidationNodesForGetSIIFIntegrationInformation()
        {
        }
        
        /// <summary>
        /// Same validation and pipeline as GetSIIFIntegrationInformation, with PCICode as the
        /// built-in node and its own extension hook.
        /// </summary>
        public ActionResult ValidateSIIFIntegrationInformation(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                InitializeModel(false);
            }

            UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            
            // Skipped entirely when the model is already invalid.
            if (Model.IsValid)
            {
                using (var validationNodeContext = new NodeValidationContext())
                {
                    // Only PCICode is checked here before the hook adds further nodes.
                    validationNodeContext.AddNode(Model.PCICode);
                    AddValidationNodesForValidateSIIFIntegrationInformation();
                    // Model-level validation gates the per-node loop.
                    var validationFailed = !Model.Validate();
                    
                    if (!validationFailed)
                    {
                        foreach (var node in validationNodeContext.Nodes)
                        {
                            var nodeIsValid = node.Validate();
                            // Failing nodes without messages are not treated as failures.
                            if (!nodeIsValid && node.ValidationMessages != null)
                            {
                                validationFailed = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        // Written back so the check below can stop the action for an invalid
                        // model.
                        Model.IsValid = !validationFailed;
                    }
                }
            }
            

            if (Model.IsValid)
            {
                ActionResult _returnValue = new EmptyResult();
                // Credits are checked under "AwardEdit.ValidateSIIFIntegrationInformation".
                var _hasCreditsToPerformActions = HasCreditsToPerformAction("AwardEdit.ValidateSIIFIntegrationInformation");
                if (_hasCreditsToPerformActions)
                {
                    var executeResult = this.ExecuteBeforeActionMetaAction("ValidateSIIFIntegrationInformation");
                    if (executeResult)
                    {
                        
                        // The hook runs only after validation, credits and the before meta action
                        // pass.
                        _returnValue = ValidateSIIFIntegrationInformationInternal(frmData);
                        this.ExecuteAfterActionMetaAction("ValidateSIIFIntegrationInformation");

                        if (IsActionSuccesful())
                        {


                            // Booked as
                            // "<ScreenCode>.AwardEdit.ValidateSIIFIntegrationInformation".
                            CreditManagementHelper.CreditViewAction(this, String.Concat(ScreenCode, ".AwardEdit.ValidateSIIFIntegrationInformation"), "AwardEdit", "BusinessLine");

                        }
                    }
                    else
                    {

                        AddExecuteBeforeActionFailedMessage("ValidateSIIFIntegrationInformation");

                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            _returnValue = View(ViewName,Model);
                        }
                    }
                }
                else
                {
                    
                    
                    AddCreditsInsufficientMessage();
                    
                    
                    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        _returnValue = View(ViewName,Model);
                    }
                }

                return _returnValue;
            }
            else
            {
                // Invalid model: Ajax callers get an empty result, full requests the re-rendered
                // form.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    InitializeElements();
                    return View(ViewName,Model);
                }
            }
        }

        /// <summary>
        /// Default hook re-renders the screen.
        /// </summary>
        protected virtual ActionResult ValidateSIIFIntegrationInformationInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName,Model);
        }
        /// <summary>
        ///  Adds Validation nodes to the Model for validating SIIF Integration Information.
        ///  </summary>
        protected virtual void AddValidationNodesForValidateSIIFIntegrationInformation()
        {
        }
        
        /// <summary>
        /// Same pipeline as the plain actions, plus a boolean read from the posted "value" field
        /// before any check.
        /// </summary>
        public ActionResult UpdateCompanyRegisterInSIIF(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                InitializeModel(false);
            }

            UpdateValueNodes(frmData);
            // Read straight from Request.Form rather than frmData; Convert.ToBoolean yields false
            // for a missing (null) field, accepts "true" or "false" in any case, and throws
            // FormatException for any other text.
            _updateCompanyRegisterInSIIFValue = Convert.ToBoolean(Request.Form["value"]);
            // The flag is stored before the credit check and meta actions, so both and the hook
            // see the value posted with this request.
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult _returnValue = new EmptyResult();
            // Credits are checked under "AwardEdit.UpdateCompanyRegisterInSIIF".
            var _hasCreditsToPerformActions = HasCreditsToPerformAction("AwardEdit.UpdateCompanyRegisterInSIIF");
            if (_hasCreditsToPerformActions)
            {
                var executeResult = this.ExecuteBeforeActionMetaAction("UpdateCompanyRegisterInSIIF");
                if (executeResult)
                {
                    
                    // The hook is expected to act on the stored flag; the default ignores it.
                    _returnValue = UpdateCompanyRegisterInSIIFInternal(frmData);
                    this.ExecuteAfterActionMetaAction("UpdateCompanyRegisterInSIIF");

                    if (IsActionSuccesful())
                    {


                        // Booked as "<ScreenCode>.AwardEdit.UpdateCompanyRegisterInSIIF".
                        CreditManagementHelper.CreditViewAction(this, String.Concat(ScreenCode, ".AwardEdit.UpdateCompanyRegisterInSIIF"), "AwardEdit", "BusinessLine");

                    }
                }
                else
                {

                    AddExecuteBeforeActionFailedMessage("UpdateCompanyRegisterInSIIF");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        _returnValue = View(ViewName,Model);
                    }
                }
            }
            else
            {
                
                
                AddCreditsInsufficientMessage();
                
                
                
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    _returnValue = View(ViewName,Model);
                }
            }
            return _returnValue;
        }

        /// <summary>
        /// Default hook re-renders the screen and leaves the stored flag unused.
        /// </summary>
        protected virtual ActionResult UpdateCompanyRegisterInSIIFInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName,Model);
        }
        
        /// <summary>
        /// Same pipeline as the plain actions, keyed as "AwardEdit.AfterConfirmAwardCreation".
        /// </summary>
        public ActionResult AfterConfirmAwardCreation(FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                InitializeModel(false);
            }

            UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult _returnValue = new EmptyResult();
            // Credits are checked under this action's own key, separately from ConfirmAward.
            var _hasCreditsToPerformActions = HasCreditsToPerformAction("AwardEdit.AfterConfirmAwardCreation");
            if (_hasCreditsToPerformActions)
            {
                var executeResult = this.ExecuteBeforeActionMetaAction("AfterConfirmAwardCreation");
                if (executeResult)
                {
                    
                    // Follow-up work after confirmation belongs in the overridable hook.
                    _returnValue = AfterConfirmAwardCreationInternal(frmData);
                    this.ExecuteAfterActionMetaAction("AfterConfirmAwardCreation");

                    if (IsActionSuccesful())
                    {


                        // Booked as "<ScreenCode>.AwardEdit.AfterConfirmAwardCreation".
                        CreditManagementHelper.CreditViewAction(this, String.Concat(ScreenCode, ".AwardEdit.AfterConfirmAwardCreation"), "AwardEdit", "BusinessLine");

                    }
                }
                else
                {

                    AddExecuteBeforeActionFailedMessage("AfterConfirmAwardCreation");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        _returnValue = View(ViewName,Model);
                    }
                }
            }
            else
            {
                
                
                AddCreditsInsufficientMessage();
                
                
                
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    _returnValue = View(ViewName,Model);
                }
            }
            return _returnValue;
        }

        /// <summary>
        /// Default hook re-renders the screen.
        /// </summary>
        protected virtual ActionResult AfterConfirmAwardCreationInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName,Model);
        }
        
        /// <summary>
        /// Use this method for handling the event Create from template button changed
        /// </summary>
        public ActionResult OnCreateFromTemplateButtonChanged(FormCollection frmData)
        {
            // Model set-up is identical to the other actions; there is no node validation for this
            // event.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                InitializeModel(false);
            }

            UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult _returnValue = new EmptyResult();
            // Credits are checked under "AwardEdit.OnCreateFromTemplateButtonChanged".
            var _hasCreditsToPerformActions = HasCreditsToPerformAction("AwardEdit.OnCreateFromTemplateButtonChanged");
            if (_hasCreditsToPerformActions)
            {
                var executeResult = this.ExecuteBeforeActionMetaAction("OnCreateFromTemplateButtonChanged");
                if (executeResult)
                {
                    
                    // The overridable hook decides how the screen reacts to the change.
                    _returnValue = OnCreateFromTemplateButtonChangedInternal(frmData);
                    this.ExecuteAfterActionMetaAction("OnCreateFromTemplateButtonChanged");

                    if (IsActionSuccesful())
                    {


                        // Booked as "<ScreenCode>.AwardEdit.OnCreateFromTemplateButtonChanged"
                        // only on success.
                        CreditManagementHelper.CreditViewAction(this, String.Concat(ScreenCode, ".AwardEdit.OnCreateFromTemplateButtonChanged"), "AwardEdit", "BusinessLine");

                    }
                }
                else
                {

                    AddExecuteBeforeActionFailedMessage("OnCreateFromTemplateButtonChanged");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        _returnValue = View(ViewName,Model);
                    }
                }
            }
            else
            {
                
                
                AddCreditsInsufficientMessage();
                
                
                
                // As elsewhere, only non-Ajax requests get the re-rendered screen on failure.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    _returnValue = View(ViewName,Model);
                }
            }
            return _returnValue;
        }

        /// <summary>
        /// Default hook re-renders the screen; overriding it changes the response to this event
        /// while the caller keeps the checks and credit booking.
        /// </summary>
        protected virtual ActionResult OnCreateFromTemplateButtonChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName,Model);
        }
        
    }
}
