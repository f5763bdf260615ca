/*
 * Handles the postbacks of a buyer dossier edit screen: four button actions (Approve, Save,
 * CreateDossierRedirectToCreateRequest, ChangeDocState) and two field-change actions. Every
 * handler runs the same steps in order: make sure a model exists, copy the posted form into the
 * model's value nodes, refresh reference data, check that enough credits remain, run the
 * before-action hook, call an overridable Internal method for the real work, run the after-action
 * hook, and record credit use if the action succeeded. The four button handlers also check the
 * model and five required dossier fields before any of this and stop on the first failure. When a
 * handler fails, a normal request gets the current view again with its messages, and an AJAX
 * request gets an EmptyResult.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Helpers;
    using Fenlalio.CommonLibrary.MetaModels.Helpers;
    using Fenlalio.CommonLibrary.Structures;
    using Fenlalio.CommonLibrary.MvcLib.Html;
    using Fenlalio.CommonLibrary.MvcBase.Extensions;
    using System.Web.Mvc;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    
    
    public abstract partial class BuyerDossierEditControllerGenerated : global::AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<BuyerDossierEditModel>
    {
        
        /// <summary>Custom handler method when  Approve button clicked</summary>
        /// <param name="frmData">Submitted data</param>
        /// <returns>ActionResult</returns>
        [BuyerDossierEditApproveAuthorizationAttribute()]
        public System.Web.Mvc.ActionResult Approve(System.Web.Mvc.FormCollection frmData)
        {
            // Model object is not treated as storable in a session 
            if ((this.ModelStorageEnabled == false) && (this.Model == null))
            {
                // A new model is built only when session storage is off and no model is loaded
                // yet; when storage is on, the model comes from storage and is not initialized
                // here.
                this.InitializeModel();
            }
            // The posted values go into the value nodes before any validation, so the checks below
            // see what the user submitted and not the stored values.
            this.UpdateValueNodes(frmData);
            // Reference data is refreshed after the form values are applied and before validation,
            // so checks and later steps use the current reference data.
            this.MainFormUpdateReferenceDataVersionNorm();
            // Only perform internal handler when the model is valid. Otherwise, it is only returned to the current page with the corresponding messages
            if (this.Model.IsValid)
            {
                // The context is disposed when this block ends. That happens whether validation
                // passes, fails or throws.
                using (NodeValidationContext validationContext = new NodeValidationContext())
                {
                    // Register new validation context with nodes that are going to be required
                    validationContext.AddNode(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(this.Model.CurrentDossier.Value)).Name);
                    // Each of these calls casts CurrentDossier.Value to the dossier model type. A
                    // value of another type throws InvalidCastException, and a null value makes
                    // the member access throw NullReferenceException.
                    validationContext.AddNode(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(this.Model.CurrentDossier.Value)).Reference);
                    validationContext.AddNode(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(this.Model.CurrentDossier.Value)).Team);
                    validationContext.AddNode(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(this.Model.CurrentDossier.Value)).CommercialAgreements);
                    // OperationId is the only node registered with a second argument,
                    // "requiredOperationId"; the other four are registered with the node alone.
                    validationContext.AddNode(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(this.Model.CurrentDossier.Value)).OperationId, "requiredOperationId");
                    // Hook for subclasses to register more nodes in the same context before the
                    // checks run. The default at the end of this group adds none.
                    this.AddValidationNodesForApprove();
                    // The model's own check runs first. The node loop runs only when it passes, so
                    // a failing model never gets the node messages added to it.
                    bool hasError = !this.Model.Validate();
                    if ((hasError == false))
                    {
                        // The loop does not stop at the first failure. If the second and fourth of
                        // five nodes fail with messages, both message sets are added and hasError
                        // ends true.
                        foreach (INode item in validationContext.Nodes)
                        {
                            // A failing node counts as an error only when it has a non-null
                            // message collection. A node that fails with null messages leaves
                            // hasError unchanged.
                            if (((item.Validate() == false) 
                                        && (item.ValidationMessages != null)))
                            {
                                hasError = true;
                                this.Model.AddValidationMessages(item.ValidationMessages);
                            }
                        }
                        // This is the only place Approve assigns IsValid. When Model.Validate
                        // returns false, IsValid keeps whatever value Validate left on the model.
                        this.Model.IsValid = !hasError;
                    }
                }
            }
            // IsValid is checked again because the validation block above may have cleared it.
            if (this.Model.IsValid)
            {
                // The EmptyResult stays in place when the before-action hook refuses or credits
                // run short during an AJAX request, since those branches only replace it for
                // normal requests.
                System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
                // The credit check uses the bare action key, without the ScreenCode prefix that
                // the credit booking below adds.
                if (this.HasCreditsToPerformAction("BuyerDossierEdit.Approve"))
                {
                    // A false return cancels the action: ApproveInternal and the after-action hook
                    // are both skipped.
                    if (this.ExecuteBeforeActionMetaAction("Approve"))
                    {
                        // ApproveInternal's result becomes the response unless something later
                        // replaces it; nothing after this line does.
                        actionResult = this.ApproveInternal(frmData);
                        // The after-action hook runs after the Internal method whatever the
                        // outcome, and before the success check, so it can affect what
                        // IsActionSuccesful reports.
                        this.ExecuteAfterActionMetaAction("Approve");
                        if (this.IsActionSuccesful())
                        {
                            global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ((this.ScreenCode + ".") 
                                            + "BuyerDossierEdit.Approve"), "BuyerDossierEdit", "BusinessLine");
                        }
                    }
                    else
                    {
                        // The refusal message is added to the model on both paths. An AJAX caller
                        // gets only the EmptyResult.
                        this.AddExecuteBeforeActionFailedMessage("Approve");
                        if ((this.Request.IsAjaxRequest() == false))
                        {
                            // Every view render in this group comes after InitializeElements, so
                            // the page's elements are built before the view uses the model.
                            this.InitializeElements();
                            actionResult = this.View(this.ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    // Running out of credits is handled the same way as a refused before-action
                    // hook: add a message, then render the view for normal requests only.
                    this.AddCreditsInsufficientMessage();
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
                // The response is the Internal method's result, the re-rendered view, or the
                // initial EmptyResult.
                return actionResult;
            }
            else
            {
                // An invalid model on an AJAX request returns nothing; the validation messages
                // stay only on the model.
                if (this.Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    // A normal request gets the same view back, showing the validation messages
                    // added above.
                    this.InitializeElements();
                    return this.View(this.ViewName, this.Model);
                }
            }
        }
        
        /// <summary>Default logic for Approve button</summary>
        /// <param name="frmData">Submitted data</param>
        /// <returns>ActionResult</returns>
        protected virtual System.Web.Mvc.ActionResult ApproveInternal(System.Web.Mvc.FormCollection frmData)
        {
            // The default keeps the user on the same page with the updated model. Subclasses
            // override this method to do the actual approval.
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Empty by default. An override adds extra nodes to the context that Approve has opened,
        /// and they are then checked with the five built-in ones.
        /// </summary>
        protected virtual void AddValidationNodesForApprove()
        {
        }
        
        /// <summary>Custom handler method when  Save button clicked</summary>
        /// <param name="frmData">Submitted data</param>
        /// <returns>ActionResult</returns>
        [BuyerDossierEditSaveAuthorizationAttribute()]
        public System.Web.Mvc.ActionResult Save(System.Web.Mvc.FormCollection frmData)
        {
            // Model object is not treated as storable in a session 
            if ((this.ModelStorageEnabled == false) && (this.Model == null))
            {
                // Same initialization rule as Approve: a model is created only when storage is off
                // and none is loaded.
                this.InitializeModel();
            }
            // The form is applied before validation, as in Approve, so the checks see the
            // submitted values.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // Only perform internal handler when the model is valid. Otherwise, it is only returned to the current page with the corresponding messages
            if (this.Model.IsValid)
            {
                // The required-node set below is the same five dossier fields used by Approve;
                // only the extension hook differs.
                using (NodeValidationContext validationContext = new NodeValidationContext())
                {
                    // Register new validation context with nodes that are going to be required
                    validationContext.AddNode(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(this.Model.CurrentDossier.Value)).Name);
                    validationContext.AddNode(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(this.Model.CurrentDossier.Value)).Reference);
                    validationContext.AddNode(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(this.Model.CurrentDossier.Value)).Team);
                    validationContext.AddNode(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(this.Model.CurrentDossier.Value)).CommercialAgreements);
                    // OperationId again carries the "requiredOperationId" argument, as in every
                    // validated handler here.
                    validationContext.AddNode(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(this.Model.CurrentDossier.Value)).OperationId, "requiredOperationId");
                    // Subclass hook for save-specific nodes, called after the five built-in nodes
                    // are registered.
                    this.AddValidationNodesForSave();
                    // The node checks run only when the model-level check passes.
                    bool hasError = !this.Model.Validate();
                    if ((hasError == false))
                    {
                        foreach (INode item in validationContext.Nodes)
                        {
                            // A node counts as an error only when it fails and has non-null
                            // messages; every such node's messages are collected.
                            if (((item.Validate() == false) 
                                        && (item.ValidationMessages != null)))
                            {
                                hasError = true;
                                this.Model.AddValidationMessages(item.ValidationMessages);
                            }
                        }
                        // This is Save's only assignment to IsValid, reached only when the
                        // model-level check passed.
                        this.Model.IsValid = !hasError;
                    }
                }
            }
            if (this.Model.IsValid)
            {
                System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
                // The credit check uses the bare key "BuyerDossierEdit.Save".
                if (this.HasCreditsToPerformAction("BuyerDossierEdit.Save"))
                {
                    // A false return skips SaveInternal, the after-action hook and the credit
                    // booking.
                    if (this.ExecuteBeforeActionMetaAction("Save"))
                    {
                        // SaveInternal decides the response; its default only re-renders the view.
                        actionResult = this.SaveInternal(frmData);
                        this.ExecuteAfterActionMetaAction("Save");
                        if (this.IsActionSuccesful())
                        {
                            // The booked key is the ScreenCode, a dot, then
                            // "BuyerDossierEdit.Save".
                            global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ((this.ScreenCode + ".") 
                                            + "BuyerDossierEdit.Save"), "BuyerDossierEdit", "BusinessLine");
                        }
                    }
                    else
                    {
                        // Normal requests get the view with the refusal message; AJAX requests get
                        // the EmptyResult.
                        this.AddExecuteBeforeActionFailedMessage("Save");
                        if ((this.Request.IsAjaxRequest() == false))
                        {
                            this.InitializeElements();
                            actionResult = this.View(this.ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    // Insufficient credits are handled the same way as in Approve.
                    this.AddCreditsInsufficientMessage();
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
                return actionResult;
            }
            else
            {
                // An invalid save on an AJAX request returns an empty response.
                if (this.Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    this.InitializeElements();
                    return this.View(this.ViewName, this.Model);
                }
            }
        }
        
        /// <summary>Default logic for Save button</summary>
        /// <param name="frmData">Submitted data</param>
        /// <returns>ActionResult</returns>
        protected virtual System.Web.Mvc.ActionResult SaveInternal(System.Web.Mvc.FormCollection frmData)
        {
            // Default save behaviour re-renders the current view. Overrides supply the
            // persistence.
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Empty by default; overrides register nodes checked only when saving.
        /// </summary>
        protected virtual void AddValidationNodesForSave()
        {
        }
        
        /// <summary>Custom handler method when  Create request or redirect to request clicked</summary>
        /// <param name="frmData">Submitted data</param>
        /// <returns>ActionResult</returns>
        [BuyerDossierEditCreateDossierRedirectToCreateRequestAuthorizationAttribute()]
        public System.Web.Mvc.ActionResult CreateDossierRedirectToCreateRequest(System.Web.Mvc.FormCollection frmData)
        {
            // Model object is not treated as storable in a session 
            if ((this.ModelStorageEnabled == false) && (this.Model == null))
            {
                // Same model initialization guard as the other handlers.
                this.InitializeModel();
            }
            // Submitted values are applied before the required-field checks, as in the other
            // validated handlers.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // Only perform internal handler when the model is valid. Otherwise, it is only returned to the current page with the corresponding messages
            if (this.Model.IsValid)
            {
                using (NodeValidationContext validationContext = new NodeValidationContext())
                {
                    // Register new validation context with nodes that are going to be required
                    validationContext.AddNode(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(this.Model.CurrentDossier.Value)).Name);
                    validationContext.AddNode(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(this.Model.CurrentDossier.Value)).Reference);
                    validationContext.AddNode(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(this.Model.CurrentDossier.Value)).Team);
                    validationContext.AddNode(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(this.Model.CurrentDossier.Value)).CommercialAgreements);
                    // The same five nodes are required here as for Approve and Save, with the same
                    // cast on CurrentDossier.Value.
                    validationContext.AddNode(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(this.Model.CurrentDossier.Value)).OperationId, "requiredOperationId");
                    // Action-specific hook, empty by default, called after the built-in nodes are
                    // registered.
                    this.AddValidationNodesForCreateDossierRedirectToCreateRequest();
                    bool hasError = !this.Model.Validate();
                    if ((hasError == false))
                    {
                        foreach (INode item in validationContext.Nodes)
                        {
                            // Failing nodes that have messages mark the pass as invalid, and all
                            // their messages are collected.
                            if (((item.Validate() == false) 
                                        && (item.ValidationMessages != null)))
                            {
                                hasError = true;
                                this.Model.AddValidationMessages(item.ValidationMessages);
                            }
                        }
                        this.Model.IsValid = !hasError;
                    }
                }
            }
            if (this.Model.IsValid)
            {
                System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
                // The credit key for this action is checked without the ScreenCode prefix.
                if (this.HasCreditsToPerformAction("BuyerDossierEdit.CreateDossierRedirectToCreateRequest"))
                {
                    if (this.ExecuteBeforeActionMetaAction("CreateDossierRedirectToCreateRequest"))
                    {
                        // The Internal method supplies the response, which could be a redirect;
                        // its default re-renders the view.
                        actionResult = this.CreateDossierRedirectToCreateRequestInternal(frmData);
                        this.ExecuteAfterActionMetaAction("CreateDossierRedirectToCreateRequest");
                        if (this.IsActionSuccesful())
                        {
                            // On success the ScreenCode-prefixed key for this action is booked.
                            global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ((this.ScreenCode + ".") 
                                            + "BuyerDossierEdit.CreateDossierRedirectToCreateRequest"), "BuyerDossierEdit", "BusinessLine");
                        }
                    }
                    else
                    {
                        // The refusal message is added on both paths; only normal requests get the
                        // view back.
                        this.AddExecuteBeforeActionFailedMessage("CreateDossierRedirectToCreateRequest");
                        if ((this.Request.IsAjaxRequest() == false))
                        {
                            this.InitializeElements();
                            actionResult = this.View(this.ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    this.AddCreditsInsufficientMessage();
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
                return actionResult;
            }
            else
            {
                // Invalid model: AJAX requests get an EmptyResult, normal requests get the view
                // with the messages.
                if (this.Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    this.InitializeElements();
                    return this.View(this.ViewName, this.Model);
                }
            }
        }
        
        /// <summary>Default logic for Create request or redirect to request button</summary>
        /// <param name="frmData">Submitted data</param>
        /// <returns>ActionResult</returns>
        protected virtual System.Web.Mvc.ActionResult CreateDossierRedirectToCreateRequestInternal(System.Web.Mvc.FormCollection frmData)
        {
            // The default returns the same view and does not redirect.
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Empty by default; overrides add nodes to check before this action runs.
        /// </summary>
        protected virtual void AddValidationNodesForCreateDossierRedirectToCreateRequest()
        {
        }
        
        /// <summary>Custom handler method for  Change Doc State</summary>
        /// <param name="frmData">Submitted data</param>
        /// <returns>ActionResult</returns>
        public System.Web.Mvc.ActionResult ChangeDocState(System.Web.Mvc.FormCollection frmData)
        {
            // Model object is not treated as storable in a session 
            if ((this.ModelStorageEnabled == false) && (this.Model == null))
            {
                // Unlike the three handlers above, this action has no authorization attribute;
                // otherwise it follows the same steps.
                this.InitializeModel();
            }
            // The form is applied before validation and before the state-change work.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // Only perform internal handler when the model is valid. Otherwise, it is only returned to the current page with the corresponding messages
            if (this.Model.IsValid)
            {
                using (NodeValidationContext validationContext = new NodeValidationContext())
                {
                    // Register new validation context with nodes that are going to be required
                    validationContext.AddNode(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(this.Model.CurrentDossier.Value)).Name);
                    validationContext.AddNode(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(this.Model.CurrentDossier.Value)).Reference);
                    validationContext.AddNode(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(this.Model.CurrentDossier.Value)).Team);
                    validationContext.AddNode(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(this.Model.CurrentDossier.Value)).CommercialAgreements);
                    validationContext.AddNode(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(this.Model.CurrentDossier.Value)).OperationId, "requiredOperationId");
                    // Subclass hook, empty by default, to require more nodes before the document
                    // state changes.
                    this.AddValidationNodesForChangeDocState();
                    bool hasError = !this.Model.Validate();
                    if ((hasError == false))
                    {
                        foreach (INode item in validationContext.Nodes)
                        {
                            // The error rule is the same as elsewhere: a failure counts only when
                            // it has non-null messages.
                            if (((item.Validate() == false) 
                                        && (item.ValidationMessages != null)))
                            {
                                hasError = true;
                                this.Model.AddValidationMessages(item.ValidationMessages);
                            }
                        }
                        this.Model.IsValid = !hasError;
                    }
                }
            }
            if (this.Model.IsValid)
            {
                System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
                // The credit check uses the unprefixed "BuyerDossierEdit.ChangeDocState" key.
                if (this.HasCreditsToPerformAction("BuyerDossierEdit.ChangeDocState"))
                {
                    if (this.ExecuteBeforeActionMetaAction("ChangeDocState"))
                    {
                        // ChangeDocStateInternal produces the response; the after-action hook runs
                        // right after it.
                        actionResult = this.ChangeDocStateInternal(frmData);
                        this.ExecuteAfterActionMetaAction("ChangeDocState");
                        if (this.IsActionSuccesful())
                        {
                            // Credit is booked under the ScreenCode-prefixed key only when the
                            // action reports success.
                            global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ((this.ScreenCode + ".") 
                                            + "BuyerDossierEdit.ChangeDocState"), "BuyerDossierEdit", "BusinessLine");
                        }
                    }
                    else
                    {
                        this.AddExecuteBeforeActionFailedMessage("ChangeDocState");
                        if ((this.Request.IsAjaxRequest() == false))
                        {
                            this.InitializeElements();
                            actionResult = this.View(this.ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    // Insufficient credits add a message, and the view is rendered for normal
                    // requests only.
                    this.AddCreditsInsufficientMessage();
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
                return actionResult;
            }
            else
            {
                // Validation failure on an AJAX request returns an empty response.
                if (this.Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    this.InitializeElements();
                    return this.View(this.ViewName, this.Model);
                }
            }
        }
        
        /// <summary>Default logic for Change Doc State</summary>
        /// <param name="frmData">Submitted data</param>
        /// <returns>ActionResult</returns>
        protected virtual System.Web.Mvc.ActionResult ChangeDocStateInternal(System.Web.Mvc.FormCollection frmData)
        {
            // The default re-renders the view without changing any state.
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Empty by default; overrides add nodes for this action.
        /// </summary>
        protected virtual void AddValidationNodesForChangeDocState()
        {
        }
        
        /// <summary>Custom handler method when Managing authority is changed field changed</summary>
        /// <param name="frmData">Submitted data</param>
        /// <returns>ActionResult</returns>
        public System.Web.Mvc.ActionResult ContractingIsTheManagingChanged(System.Web.Mvc.FormCollection frmData)
        {
            // Model object is not treated as storable in a session 
            if ((this.ModelStorageEnabled == false) && (this.Model == null))
            {
                // Same model initialization guard as the button handlers.
                this.InitializeModel();
            }
            // The changed field and the rest of the form go into the model before the hooks run.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // Field-change handlers skip required-field validation and go straight to the credit
            // check, so they run even when the dossier is incomplete.
            System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
            // The unprefixed action key is checked before anything else runs.
            if (this.HasCreditsToPerformAction("BuyerDossierEdit.ContractingIsTheManagingChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("ContractingIsTheManagingChanged"))
                {
                    // The Internal method produces the response; its default re-renders the view
                    // so the page reflects the changed field.
                    actionResult = this.ContractingIsTheManagingChangedInternal(frmData);
                    this.ExecuteAfterActionMetaAction("ContractingIsTheManagingChanged");
                    // Credit use is recorded only when the action reports success after the
                    // after-action hook.
                    if (this.IsActionSuccesful())
                    {
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ((this.ScreenCode + ".") 
                                        + "BuyerDossierEdit.ContractingIsTheManagingChanged"), "BuyerDossierEdit", "BusinessLine");
                    }
                }
                else
                {
                    // On refusal, a normal request gets the view and an AJAX request keeps the
                    // EmptyResult.
                    this.AddExecuteBeforeActionFailedMessage("ContractingIsTheManagingChanged");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits are handled as in the other handlers.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }
            // The result is the Internal result, the re-rendered view, or EmptyResult.
            return actionResult;
        }
        
        /// <summary>Default logic for Managing authority is changed field changed</summary>
        /// <param name="frmData">Submitted data</param>
        /// <returns>ActionResult</returns>
        protected virtual System.Web.Mvc.ActionResult ContractingIsTheManagingChangedInternal(System.Web.Mvc.FormCollection frmData)
        {
            // The default only rebuilds the elements and returns the current view.
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>Custom handler method when Dossier is related to another dossier field changed</summary>
        /// <param name="frmData">Submitted data</param>
        /// <returns>ActionResult</returns>
        public System.Web.Mvc.ActionResult RelatedToAnotherDossierChanged(System.Web.Mvc.FormCollection frmData)
        {
            // Model object is not treated as storable in a session 
            if ((this.ModelStorageEnabled == false) && (this.Model == null))
            {
                // Model initialization follows the same rule as every other handler.
                this.InitializeModel();
            }
            // The form is applied before the hooks, with no validation step between.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult is the fallback response, as in the other handlers.
            System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
            // Credits are checked under the unprefixed key for this field change.
            if (this.HasCreditsToPerformAction("BuyerDossierEdit.RelatedToAnotherDossierChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("RelatedToAnotherDossierChanged"))
                {
                    // The Internal method for this field change supplies the response.
                    actionResult = this.RelatedToAnotherDossierChangedInternal(frmData);
                    this.ExecuteAfterActionMetaAction("RelatedToAnotherDossierChanged");
                    // Credit use is booked under the ScreenCode-prefixed key only on success.
                    if (this.IsActionSuccesful())
                    {
                        global::Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ((this.ScreenCode + ".") 
                                        + "BuyerDossierEdit.RelatedToAnotherDossierChanged"), "BuyerDossierEdit", "BusinessLine");
                    }
                }
                else
                {
                    // A refused before-action hook adds a message; only normal requests are
                    // re-rendered.
                    this.AddExecuteBeforeActionFailedMessage("RelatedToAnotherDossierChanged");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits add a message and re-render the view for normal requests.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }
            // AJAX callers get EmptyResult on any refusal, or the Internal result on success.
            return actionResult;
        }
    }
}
