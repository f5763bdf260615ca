/*
 * Handles postbacks from the procedure edit screen: seven field-change actions and one dossier
 * approval action each apply the posted form to the shared Model and then run the same fixed
 * pipeline. The pipeline checks credits, runs the before-action meta action, calls an overridable
 * *Internal method, runs the after-action meta action, and books credits only when the action
 * reports success. When a check fails, a message is added; non-AJAX requests get ViewName
 * re-rendered with the model, while AJAX requests get an empty result. ApproveDossier first stores
 * four posted JSON strings in fields and validates a fixed set of dossier nodes before it enters
 * that pipeline.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System;
    using System.ComponentModel;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Forms;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    /// <summary>
    /// Controller class for Procedure edit.
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        
        /// <summary>
        /// Set by ApproveDossier from the posted form field
        /// "viewModelsDataJSONStringBusinessItemValues" before validation runs, so it holds the raw
        /// posted text for the rest of that request; it is null when the field is not posted.
        /// </summary>
        private string _approveDossierViewModelsDataJSONStringBusinessItemValues;
        
        /// <summary>
        /// Raw posted text of "viewModelsDataJSONPricelistLineValues", stored by ApproveDossier at
        /// the same point as the other three JSON fields.
        /// </summary>
        private string _approveDossierViewModelsDataJSONPricelistLineValues;
        
        /// <summary>
        /// Raw posted text of "viewModelsDataJSONStringEvaluation", stored by ApproveDossier before
        /// validation.
        /// </summary>
        private string _approveDossierViewModelsDataJSONStringEvaluation;
        
        /// <summary>
        /// Raw posted text of "viewModelsDataJSONLotValues", stored by ApproveDossier before
        /// validation.
        /// </summary>
        private string _approveDossierviewModelsDataJSONLotValues;
        
        /// <summary>
        /// Every fallback re-render in this class passes this path together with the current Model.
        /// </summary>
        public override string ViewName
        {
            get
            {
                return "~/Tendering/Views/ProcedureEdit/ProcedureEdit.cshtml";
            }
        }
        
        /// <summary>
        /// Prefix of the key handed to CreditManagementHelper, so credit bookings are grouped under
        /// this screen.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Btl.ProcedureEdit.Menu";
            }
        }
        
        /// <summary>
        /// Default save step: it only rebuilds the screen elements and re-renders the edit view
        /// with the current model, and it persists nothing. A derived controller can override it to
        /// change this.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Empty by default, so no extra nodes are added unless a derived controller overrides it.
        /// </summary>
        protected virtual void AddValidationNodesForSave()
        {
        }
        
        /// <summary>
        /// Handles a change of the variant bids field. The order is fixed: ensure a model exists,
        /// apply the form, refresh reference data, then run the credit check, the before-action
        /// meta action, the internal step and the after-action meta action, and credit the view
        /// only on success.
        /// </summary>
        public ActionResult VariantBidsChanged(FormCollection frmData)
        {
            // A model is created only when model storage is off and no model exists yet, so that
            // UpdateValueNodes below always has a target; with storage on, the existing model is
            // reused as is.
            if ((this.ModelStorageEnabled == false))
            {
                if ((this.Model == null))
                {
                    this.InitializeModel(false, null, null);
                }
            }
            // Posted values are applied before any check, so a rejected action still leaves the
            // user's input in the model that the fallback view shows.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // Stays the response when a check fails on an AJAX request, because only non-AJAX
            // requests replace it with a view.
            ActionResult result = new EmptyResult();
            // The credit check uses the key without ScreenCode,
            // "ProcedureEdit.VariantBidsChanged", while the booking below prefixes it.
            if (this.HasCreditsToPerformAction("ProcedureEdit.VariantBidsChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("VariantBidsChanged"))
                {
                    // The internal step runs only after both the credit check and the
                    // before-action meta action pass.
                    result = this.VariantBidsChangedInternal(frmData);
                    // Runs after the internal step and before the success check, so
                    // IsActionSuccesful can reflect what the meta action did.
                    this.ExecuteAfterActionMetaAction("VariantBidsChanged");
                    if (this.IsActionSuccesful())
                    {
                        // The key is built by concatenation: "Btl.ProcedureEdit.Menu" +
                        // ".ProcedureEdit.VariantBidsChanged" gives
                        // "Btl.ProcedureEdit.Menu.ProcedureEdit.VariantBidsChanged".
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureEdit.VariantBidsChanged"), "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    // When the before-action meta action refuses, neither the internal step nor
                    // the after-action meta action runs.
                    this.AddExecuteBeforeActionFailedMessage("VariantBidsChanged");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        // Elements are rebuilt before rendering so the view has its screen parts
                        // even though the internal step was skipped.
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // No credits means no meta actions run and nothing is booked; only the message is
                // added.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Default handling rebuilds the elements and re-renders the view, so the posted change is
        /// just reflected on screen; override to add logic for this field.
        /// </summary>
        protected virtual ActionResult VariantBidsChangedInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Same pipeline as VariantBidsChanged, keyed by "AllowNegotiationChanged"; the credit
        /// check uses "ProcedureEdit.AllowNegotiationChanged".
        /// </summary>
        public ActionResult AllowNegotiationChanged(FormCollection frmData)
        {
            if ((this.ModelStorageEnabled == false))
            {
                if ((this.Model == null))
                {
                    // Ensures UpdateValueNodes has a model when storage is off.
                    this.InitializeModel(false, null, null);
                }
            }
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureEdit.AllowNegotiationChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("AllowNegotiationChanged"))
                {
                    result = this.AllowNegotiationChangedInternal(frmData);
                    this.ExecuteAfterActionMetaAction("AllowNegotiationChanged");
                    if (this.IsActionSuccesful())
                    {
                        // Booked as
                        // "Btl.ProcedureEdit.Menu.ProcedureEdit.AllowNegotiationChanged", and only
                        // when the action reports success.
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureEdit.AllowNegotiationChanged"), "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AllowNegotiationChanged");
                    // AJAX callers keep the EmptyResult and get only the added message in the
                    // model.
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Default only re-renders the view with the updated model.
        /// </summary>
        protected virtual ActionResult AllowNegotiationChangedInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Same pipeline as VariantBidsChanged, keyed by "OpeningOfProposalsIsAPublicEventChanged".
        /// </summary>
        public ActionResult OpeningOfProposalsIsAPublicEventChanged(FormCollection frmData)
        {
            if ((this.ModelStorageEnabled == false))
            {
                if ((this.Model == null))
                {
                    this.InitializeModel(false, null, null);
                }
            }
            // The form is applied before the checks, so the value survives a refusal.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureEdit.OpeningOfProposalsIsAPublicEventChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("OpeningOfProposalsIsAPublicEventChanged"))
                {
                    result = this.OpeningOfProposalsIsAPublicEventChangedInternal(frmData);
                    this.ExecuteAfterActionMetaAction("OpeningOfProposalsIsAPublicEventChanged");
                    if (this.IsActionSuccesful())
                    {
                        // Booked only after the after-action meta action ran and the action
                        // reports success.
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureEdit.OpeningOfProposalsIsAPublicEventChanged"), "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OpeningOfProposalsIsAPublicEventChanged");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Default only re-renders the view with the updated model.
        /// </summary>
        protected virtual ActionResult OpeningOfProposalsIsAPublicEventChangedInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Same pipeline as VariantBidsChanged, keyed by "EditAdvancedSettingsChanged".
        /// </summary>
        public ActionResult EditAdvancedSettingsChanged(FormCollection frmData)
        {
            if ((this.ModelStorageEnabled == false))
            {
                if ((this.Model == null))
                {
                    this.InitializeModel(false, null, null);
                }
            }
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureEdit.EditAdvancedSettingsChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("EditAdvancedSettingsChanged"))
                {
                    result = this.EditAdvancedSettingsChangedInternal(frmData);
                    this.ExecuteAfterActionMetaAction("EditAdvancedSettingsChanged");
                    if (this.IsActionSuccesful())
                    {
                        // Booked as
                        // "Btl.ProcedureEdit.Menu.ProcedureEdit.EditAdvancedSettingsChanged".
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureEdit.EditAdvancedSettingsChanged"), "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("EditAdvancedSettingsChanged");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Default only re-renders the view with the updated model.
        /// </summary>
        protected virtual ActionResult EditAdvancedSettingsChangedInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Same pipeline as VariantBidsChanged, keyed by "RequireSubmissionOfSamplesChanged".
        /// </summary>
        public ActionResult RequireSubmissionOfSamplesChanged(FormCollection frmData)
        {
            if ((this.ModelStorageEnabled == false))
            {
                if ((this.Model == null))
                {
                    this.InitializeModel(false, null, null);
                }
            }
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureEdit.RequireSubmissionOfSamplesChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("RequireSubmissionOfSamplesChanged"))
                {
                    result = this.RequireSubmissionOfSamplesChangedInternal(frmData);
                    this.ExecuteAfterActionMetaAction("RequireSubmissionOfSamplesChanged");
                    if (this.IsActionSuccesful())
                    {
                        // Booked only when the action reports success.
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureEdit.RequireSubmissionOfSamplesChanged"), "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RequireSubmissionOfSamplesChanged");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Default only re-renders the view with the updated model.
        /// </summary>
        protected virtual ActionResult RequireSubmissionOfSamplesChangedInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Same pipeline as VariantBidsChanged, keyed by "AllowAuctionChanged".
        /// </summary>
        public ActionResult AllowAuctionChanged(FormCollection frmData)
        {
            if ((this.ModelStorageEnabled == false))
            {
                if ((this.Model == null))
                {
                    this.InitializeModel(false, null, null);
                }
            }
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureEdit.AllowAuctionChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("AllowAuctionChanged"))
                {
                    result = this.AllowAuctionChangedInternal(frmData);
                    this.ExecuteAfterActionMetaAction("AllowAuctionChanged");
                    if (this.IsActionSuccesful())
                    {
                        // Booked as "Btl.ProcedureEdit.Menu.ProcedureEdit.AllowAuctionChanged".
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureEdit.AllowAuctionChanged"), "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AllowAuctionChanged");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Default only re-renders the view with the updated model.
        /// </summary>
        protected virtual ActionResult AllowAuctionChangedInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Same pipeline as VariantBidsChanged, keyed by "AllowVisitsToThePlaceOfWorkChanged".
        /// </summary>
        public ActionResult AllowVisitsToThePlaceOfWorkChanged(FormCollection frmData)
        {
            if ((this.ModelStorageEnabled == false))
            {
                if ((this.Model == null))
                {
                    this.InitializeModel(false, null, null);
                }
            }
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ProcedureEdit.AllowVisitsToThePlaceOfWorkChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("AllowVisitsToThePlaceOfWorkChanged"))
                {
                    result = this.AllowVisitsToThePlaceOfWorkChangedInternal(frmData);
                    this.ExecuteAfterActionMetaAction("AllowVisitsToThePlaceOfWorkChanged");
                    if (this.IsActionSuccesful())
                    {
                        // Booked only when the action reports success.
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureEdit.AllowVisitsToThePlaceOfWorkChanged"), "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AllowVisitsToThePlaceOfWorkChanged");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Default only re-renders the view with the updated model.
        /// </summary>
        protected virtual ActionResult AllowVisitsToThePlaceOfWorkChangedInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        [ProcedureEditApproveDossierAuthorizationAttribute()]
        public ActionResult ApproveDossier(FormCollection frmData)
        {
            // Unlike the change handlers, this action adds a validation gate before the credit and
            // meta action pipeline, and an invalid model never reaches the credit check.
            if ((this.ModelStorageEnabled == false))
            {
                if ((this.Model == null))
                {
                    this.InitializeModel(false, null, null);
                }
            }
            this.UpdateValueNodes(frmData);
            // The four JSON strings are read straight from Request.Form rather than from frmData,
            // and they are stored in fields before validation, so they are set even when approval
            // is later rejected.
            this._approveDossierViewModelsDataJSONStringBusinessItemValues = Convert.ToString(this.Request.Form["viewModelsDataJSONStringBusinessItemValues"]);
            this._approveDossierViewModelsDataJSONPricelistLineValues = Convert.ToString(this.Request.Form["viewModelsDataJSONPricelistLineValues"]);
            this._approveDossierViewModelsDataJSONStringEvaluation = Convert.ToString(this.Request.Form["viewModelsDataJSONStringEvaluation"]);
            this._approveDossierviewModelsDataJSONLotValues = Convert.ToString(this.Request.Form["viewModelsDataJSONLotValues"]);
            // Reference data is refreshed before validation, so the nodes are checked against the
            // refreshed values.
            this.MainFormUpdateReferenceDataVersionNorm();
            // Node validation runs only while the model is still valid after binding; a model
            // already marked invalid goes straight to the failure branch below.
            if (this.Model.IsValid)
            {
                // The context is disposed when this block ends, so the nodes are collected and
                // validated inside it.
                using (NodeValidationContext validationContext = new NodeValidationContext())
                {
                    validationContext.AddNode(this.Model.CurrentDossier.Value.Name);
                    validationContext.AddNode(this.Model.CurrentDossier.Value.SubProcedureTypeCode);
                    validationContext.AddNode(this.Model.CurrentDossier.Value.Reference);
                    validationContext.AddNode(this.Model.CurrentDossier.Value.Description);
                    validationContext.AddNode(this.Model.CurrentDossier.Value.Team);
                    validationContext.AddNode(this.Model.CurrentDossier.Value.CommercialAgreements);
                    // This is the only node registered with an extra argument,
                    // "requiredOperationId"; the others use the single-argument form.
                    validationContext.AddNode(this.Model.CurrentDossier.Value.OperationId, "requiredOperationId");
                    validationContext.AddNode(this.Model.CurrentDossier.Value.LegalFrameworkCode);
                    validationContext.AddNode(this.Model.CurrentDossier.Value.TypeOfContractCode);
                    validationContext.AddNode(this.Model.CurrentDossier.Value.SubTypeOfContractCode);
                    validationContext.AddNode(this.Model.CurrentDossier.Value.JustificationTypeOfContractCode);
                    validationContext.AddNode(this.Model.CurrentDossier.Value.OnlyPublicity);
                    validationContext.AddNode(this.Model.CurrentDossier.Value.AwardedCompanyCode);
                    validationContext.AddNode(this.Model.CurrentDossier.Value.SubProcedureTypeCode);
                    validationContext.AddNode(this.Model.CurrentDossier.Value.JustificationTypeOfContractCode);
                    validationContext.AddNode(this.Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan);
                    // Called after the fixed nodes and while the context is still open, before any
                    // validation result is computed.
                    this.AddValidationNodesForApproveDossier();
                    // The local holds the negation of Model.Validate(), so it is true when model
                    // validation fails; the node loop below runs only when Model.Validate()
                    // returned true.
                    bool isValid = false == this.Model.Validate();
                    if ((isValid == false))
                    {
                        // Every collected node is validated, not just the first failing one, so
                        // all messages reach the model at once.
                        foreach (INode node in validationContext.Nodes)
                        {
                            bool nodeValid = node.Validate();
                            // A node that fails but has null ValidationMessages is not counted as
                            // a failure here.
                            if (((nodeValid == false) 
                                        && (node.ValidationMessages != null)))
                            {
                                // Marks that a failure was found, and the node's messages are
                                // copied into the model for display.
                                isValid = true;
                                this.Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        // IsValid becomes false if any collected node failed with messages, and
                        // true otherwise.
                        this.Model.IsValid = (isValid == false);
                    }
                }
            }
            // Rechecked after validation, so failures found above stop the action before any
            // credit check or meta action.
            if (this.Model.IsValid)
            {
                ActionResult result = new EmptyResult();
                if (this.HasCreditsToPerformAction("ProcedureEdit.ApproveDossier"))
                {
                    if (this.ExecuteBeforeActionMetaAction("ApproveDossier"))
                    {
                        // Approval work runs only here, after validation, credits and the
                        // before-action meta action have all passed.
                        result = this.ApproveDossierInternal(frmData);
                        this.ExecuteAfterActionMetaAction("ApproveDossier");
                        if (this.IsActionSuccesful())
                        {
                            // Booked as "Btl.ProcedureEdit.Menu.ProcedureEdit.ApproveDossier", and
                            // only on success.
                            CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureEdit.ApproveDossier"), "ProcedureEdit", "BusinessLine");
                        }
                    }
                    else
                    {
                        this.AddExecuteBeforeActionFailedMessage("ApproveDossier");
                        // Non-AJAX callers see the refusal message in the re-rendered view; AJAX
                        // callers get the EmptyResult.
                        if ((this.Request.IsAjaxRequest() == false))
                        {
                            this.InitializeElements();
                            result = this.View(this.ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    this.AddCreditsInsufficientMessage();
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
                return result;
            }
            else
            {
                // An invalid model answers AJAX calls with no content, while full-page requests
                // get the view with the validation messages added above.
                if ((this.Request.IsAjaxRequest() == true))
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
        
        /// <summary>
        /// Default approval step only rebuilds the elements and re-renders the view; override it to
        /// perform the actual approval.
        /// </summary>
        protected virtual ActionResult ApproveDossierInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Empty by default, so only the fixed dossier nodes are validated unless a derived
        /// controller overrides it.
        /// </summary>
        protected virtual void AddValidationNodesForApproveDossier()
        {
        }
    }
}
