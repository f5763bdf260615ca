/*
 * Handles five posted actions on the procedure edit screen, all with the same shape. Each action
 * prepares the model if needed and applies the form values. It refreshes reference data, checks
 * credits, and runs a before meta action, a virtual Internal hook and an after meta action in that
 * order. Credit use is recorded only when the action reports success. PublishRequest and
 * ValidateDatesInPublishRequest first validate the whole model and then fourteen fixed dossier
 * fields, and stop at re-rendering (or an empty Ajax reply) when validation fails. Every Internal
 * hook and AddValidationNodesFor hook is virtual, and by default it only re-renders the current
 * view or adds nothing.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// This field and the next three hold raw posted JSON text; only PublishRequest assigns
        /// them, before validation, so code run later in that request (including
        /// PublishRequestInternal) sees the current post.
        /// </summary>
        private string _publishRequestViewModelsDataJSONStringBusinessItemValues;
        private string _publishRequestViewModelsDataJSONPricelistLineValues;
        private string _publishRequestViewModelsDataJSONStringEvaluation;
        private string _publishRequestviewModelsDataJSONLotValues;
        /// <summary>
        /// Of the actions in this file, only PublishRequest carries this authorization attribute.
        /// </summary>
        [ProcedureEditPublishRequestAuthorization]
        public System.Web.Mvc.ActionResult PublishRequest(System.Web.Mvc.FormCollection frmData)
        { 
            // The model is built here only when model storage is off and no model exists yet; with
            // storage on, the existing Model is used as is.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // Form values are applied before the JSON fields are read and before validation, so
            // every check below sees the posted state rather than the stored one.
            UpdateValueNodes(frmData);
            _publishRequestViewModelsDataJSONStringBusinessItemValues = Convert.ToString(Request.Form["viewModelsDataJSONStringBusinessItemValues"]);
            _publishRequestViewModelsDataJSONPricelistLineValues = Convert.ToString(Request.Form["viewModelsDataJSONPricelistLineValues"]);
            _publishRequestViewModelsDataJSONStringEvaluation = Convert.ToString(Request.Form["viewModelsDataJSONStringEvaluation"]);
            _publishRequestviewModelsDataJSONLotValues = Convert.ToString(Request.Form["viewModelsDataJSONLotValues"]);
            // Runs before validation so the nodes are checked against refreshed reference data.
            MainFormUpdateReferenceDataVersionNorm();
            // Validation runs only while IsValid is already true; if an earlier step left it
            // false, control goes straight to the invalid branch below.
            if (Model.IsValid)
            {
                // The context gathers the nodes to check and is disposed once the checks finish.
                using (NodeValidationContext validationNodes = new NodeValidationContext())
                {
                    // A fixed list of fourteen dossier fields is registered;
                    // ValidateDatesInPublishRequest registers the same list.
                    validationNodes.AddNode(Model.CurrentDossier.Value.Name);
                    validationNodes.AddNode(Model.CurrentDossier.Value.SubProcedureTypeCode);
                    validationNodes.AddNode(Model.CurrentDossier.Value.Reference);
                    validationNodes.AddNode(Model.CurrentDossier.Value.Description);
                    validationNodes.AddNode(Model.CurrentDossier.Value.Team);
                    validationNodes.AddNode(Model.CurrentDossier.Value.CommercialAgreements);
                    // Only this node is registered with an extra string argument, which is passed
                    // through to AddNode unchanged.
                    validationNodes.AddNode(Model.CurrentDossier.Value.OperationId, "requiredOperationId");
                    validationNodes.AddNode(Model.CurrentDossier.Value.LegalFrameworkCode);
                    validationNodes.AddNode(Model.CurrentDossier.Value.TypeOfContractCode);
                    validationNodes.AddNode(Model.CurrentDossier.Value.SubTypeOfContractCode);
                    validationNodes.AddNode(Model.CurrentDossier.Value.JustificationTypeOfContractCode);
                    validationNodes.AddNode(Model.CurrentDossier.Value.OnlyPublicity);
                    validationNodes.AddNode(Model.CurrentDossier.Value.AwardedCompanyCode);
                    validationNodes.AddNode(Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan);
                    // Subclasses add further nodes here; the base version adds none, so by default
                    // only the fourteen fields above are checked.
                    AddValidationNodesForPublishRequest();
                    // The node loop and the IsValid assignment run only when Model.Validate
                    // succeeds; otherwise IsValid keeps whatever value Validate left on the model.
                    bool hasErrors = !Model.Validate();

                    if (!hasErrors)
                    {
                        foreach (INode node in validationNodes.Nodes)
                        {
                            // Every node is validated with no early exit, so messages from all
                            // failing nodes are collected in one pass.
                            bool nodeValid = node.Validate();
                            // A node that fails but has null ValidationMessages does not set
                            // hasErrors, so on its own it cannot make the model invalid.
                            if (!nodeValid && node.ValidationMessages != null)
                            {
                                hasErrors = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        // For example, with three nodes where only the second fails and carries
                        // messages, hasErrors becomes true and IsValid is set to false.
                        Model.IsValid = !hasErrors;
                    }
                }
            }
            if (Model.IsValid)
            {
                // The result starts as EmptyResult, which is what an Ajax request gets back when
                // the credit check or the before meta action fails.
                ActionResult result = new System.Web.Mvc.EmptyResult();
                // The credit check uses the key "ProcedureEdit.PublishRequest" without the screen
                // code, while the credit recorded below is prefixed with ScreenCode.
                if (HasCreditsToPerformAction("ProcedureEdit.PublishRequest"))
                {
                    if (ExecuteBeforeActionMetaAction("PublishRequest"))
                    {
                        // The Internal hook runs only after both the credit check and the before
                        // meta action pass; its view becomes the response.
                        result = PublishRequestInternal(frmData);
                        // The after meta action runs whenever the Internal hook has run, whether
                        // or not the action turns out to be successful.
                        ExecuteAfterActionMetaAction("PublishRequest");
                        if (IsActionSuccesful())
                        {
                            // The credit key is built as ScreenCode +
                            // ".ProcedureEdit.PublishRequest"; for a screen code "S1" it becomes
                            // "S1.ProcedureEdit.PublishRequest".
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode,".", "ProcedureEdit", ".","PublishRequest"), "ProcedureEdit", "BusinessLine");
                        }
                    }
                    else
                    {
                        // The Internal hook is skipped; a message is added, and only non-Ajax
                        // requests get the view re-rendered with it.
                        AddExecuteBeforeActionFailedMessage("PublishRequest");
                        if ((!Request.IsAjaxRequest()))
                        {
                           InitializeElements();
                           result =  View(ViewName, Model);
                           
                        }
                    }
                }
                else
                {
                    // With insufficient credits no meta action or hook runs; non-Ajax requests see
                    // the message in the re-rendered view.
                    AddCreditsInsufficientMessage();
                    if ((!Request.IsAjaxRequest()))
                    {
                       InitializeElements();
                       result =  View(ViewName, Model);
                       
                    }
                }
                return result;
            }
            else
            {
                // When validation fails, an Ajax caller gets an empty response, while a full post
                // redisplays the form carrying the validation messages added above.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                   InitializeElements();
                   return View(ViewName, Model);
                   
                }
            }
        }

        /// <summary>
        /// The default publish step only rebuilds the view elements and renders the current view;
        /// any real work has to come from an override.
        /// </summary>
        protected virtual ActionResult PublishRequestInternal(System.Web.Mvc.FormCollection frmData)
        {
           InitializeElements();
           return View(ViewName, Model);;
        }

        /// <summary>
        /// Empty by default; overrides register extra nodes into the validation context that is
        /// open at the time of the call.
        /// </summary>
        protected virtual void AddValidationNodesForPublishRequest()
        {
        }
        
        /// <summary>
        /// Follows the same validation and credit flow as PublishRequest but does not read the
        /// posted JSON fields and has no authorization attribute.
        /// </summary>
        public System.Web.Mvc.ActionResult ValidateDatesInPublishRequest(System.Web.Mvc.FormCollection frmData)
        { 
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // Form values must be applied before validation so the date checks see what the user
            // just posted.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            if (Model.IsValid)
            {
                using (NodeValidationContext validationNodes = new NodeValidationContext())
                {
                    validationNodes.AddNode(Model.CurrentDossier.Value.Name);
                    validationNodes.AddNode(Model.CurrentDossier.Value.SubProcedureTypeCode);
                    validationNodes.AddNode(Model.CurrentDossier.Value.Reference);
                    validationNodes.AddNode(Model.CurrentDossier.Value.Description);
                    validationNodes.AddNode(Model.CurrentDossier.Value.Team);
                    validationNodes.AddNode(Model.CurrentDossier.Value.CommercialAgreements);
                    validationNodes.AddNode(Model.CurrentDossier.Value.OperationId, "requiredOperationId");
                    validationNodes.AddNode(Model.CurrentDossier.Value.LegalFrameworkCode);
                    validationNodes.AddNode(Model.CurrentDossier.Value.TypeOfContractCode);
                    validationNodes.AddNode(Model.CurrentDossier.Value.SubTypeOfContractCode);
                    validationNodes.AddNode(Model.CurrentDossier.Value.JustificationTypeOfContractCode);
                    validationNodes.AddNode(Model.CurrentDossier.Value.OnlyPublicity);
                    validationNodes.AddNode(Model.CurrentDossier.Value.AwardedCompanyCode);
                    validationNodes.AddNode(Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan);
                    // A separate hook from the publish one, so overrides can validate different
                    // extra nodes for each action.
                    AddValidationNodesForValidateDatesInPublishRequest();
                    bool hasErrors = !Model.Validate();

                    if (!hasErrors)
                    {
                        foreach (INode node in validationNodes.Nodes)
                        {
                            bool nodeValid = node.Validate();
                            if (!nodeValid && node.ValidationMessages != null)
                            {
                                hasErrors = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        // IsValid is set only after all fourteen nodes and any extra nodes have
                        // been checked.
                        Model.IsValid = !hasErrors;
                    }
                }
            }
            if (Model.IsValid)
            {
                ActionResult result = new System.Web.Mvc.EmptyResult();
                // The credit check key omits ScreenCode, while the credit recorded on success
                // includes it.
                if (HasCreditsToPerformAction("ProcedureEdit.ValidateDatesInPublishRequest"))
                {
                    if (ExecuteBeforeActionMetaAction("ValidateDatesInPublishRequest"))
                    {
                        result = ValidateDatesInPublishRequestInternal(frmData);
                        ExecuteAfterActionMetaAction("ValidateDatesInPublishRequest");
                        if (IsActionSuccesful())
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode,".", "ProcedureEdit", ".","ValidateDatesInPublishRequest"), "ProcedureEdit", "BusinessLine");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("ValidateDatesInPublishRequest");
                        if ((!Request.IsAjaxRequest()))
                        {
                           InitializeElements();
                           result =  View(ViewName, Model);
                           
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if ((!Request.IsAjaxRequest()))
                    {
                       InitializeElements();
                       result =  View(ViewName, Model);
                       
                    }
                }
                return result;
            }
            else
            {
                // As in PublishRequest, an invalid model gives Ajax callers an empty result and
                // everyone else the re-rendered form.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                   InitializeElements();
                   return View(ViewName, Model);
                   
                }
            }
        }

        /// <summary>
        /// By default only the view is re-rendered; the actual date checks must come from an
        /// override.
        /// </summary>
        protected virtual ActionResult ValidateDatesInPublishRequestInternal(System.Web.Mvc.FormCollection frmData)
        {
           InitializeElements();
           return View(ViewName, Model);;
        }

        /// <summary>
        /// Empty by default, so the base class adds no extra nodes for this action.
        /// </summary>
        protected virtual void AddValidationNodesForValidateDatesInPublishRequest()
        {
        }
        
        /// <summary>
        /// Unlike the two actions above, this one has no validation stage and goes straight from
        /// applying form values to the credit check.
        /// </summary>
        public System.Web.Mvc.ActionResult AddRoundToAuction(System.Web.Mvc.FormCollection frmData)
        { 
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult stays the response for Ajax requests that fail the credit check or the
            // before meta action.
            ActionResult result = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("ProcedureEdit.AddRoundToAuction"))
            {
                if (ExecuteBeforeActionMetaAction("AddRoundToAuction"))
                {
                    result = AddRoundToAuctionInternal(frmData);
                    ExecuteAfterActionMetaAction("AddRoundToAuction");
                    if (IsActionSuccesful())
                    {
                        // The recorded credit key becomes ScreenCode +
                        // ".ProcedureEdit.AddRoundToAuction", and it is recorded only if
                        // IsActionSuccesful reports success after the after meta action.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode,".", "ProcedureEdit", ".","AddRoundToAuction"), "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AddRoundToAuction");
                    if ((!Request.IsAjaxRequest()))
                    {
                       InitializeElements();
                       result =  View(ViewName, Model);
                       
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ((!Request.IsAjaxRequest()))
                {
                   InitializeElements();
                   result =  View(ViewName, Model);
                   
                }
            }
            return result;
        }

        /// <summary>
        /// The default only re-renders the view, so adding a round depends on an override.
        /// </summary>
        protected virtual ActionResult AddRoundToAuctionInternal(System.Web.Mvc.FormCollection frmData)
        {
           InitializeElements();
           return View(ViewName, Model);;
        }

        
        /// <summary>
        /// Same flow as AddRoundToAuction: no model validation, with credits and the before meta
        /// action guarding the Internal hook.
        /// </summary>
        public System.Web.Mvc.ActionResult RefreshDeliveryLocation(System.Web.Mvc.FormCollection frmData)
        { 
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("ProcedureEdit.RefreshDeliveryLocation"))
            {
                if (ExecuteBeforeActionMetaAction("RefreshDeliveryLocation"))
                {
                    // The hook receives the same form collection that was already applied to the
                    // model by UpdateValueNodes.
                    result = RefreshDeliveryLocationInternal(frmData);
                    ExecuteAfterActionMetaAction("RefreshDeliveryLocation");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode,".", "ProcedureEdit", ".","RefreshDeliveryLocation"), "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshDeliveryLocation");
                    if ((!Request.IsAjaxRequest()))
                    {
                       InitializeElements();
                       result =  View(ViewName, Model);
                       
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ((!Request.IsAjaxRequest()))
                {
                   InitializeElements();
                   result =  View(ViewName, Model);
                   
                }
            }
            return result;
        }

        /// <summary>
        /// By default the view is re-rendered with the refreshed model and nothing else is changed.
        /// </summary>
        protected virtual ActionResult RefreshDeliveryLocationInternal(System.Web.Mvc.FormCollection frmData)
        {
           InitializeElements();
           return View(ViewName, Model);;
        }

        
        /// <summary>
        /// Same unvalidated flow, keyed on "CommercialAgreementChanged" for the credit check, the
        /// meta actions and the recorded credit.
        /// </summary>
        public System.Web.Mvc.ActionResult CommercialAgreementChanged(System.Web.Mvc.FormCollection frmData)
        { 
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            // The reference data refresh happens before the hook, so an override sees current
            // reference data for the changed agreement.
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("ProcedureEdit.CommercialAgreementChanged"))
            {
                if (ExecuteBeforeActionMetaAction("CommercialAgreementChanged"))
                {
                    result = CommercialAgreementChangedInternal(frmData);
                    ExecuteAfterActionMetaAction("CommercialAgreementChanged");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode,".", "ProcedureEdit", ".","CommercialAgreementChanged"), "ProcedureEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CommercialAgreementChanged");
                    if ((!Request.IsAjaxRequest()))
                    {
                       InitializeElements();
                       result =  View(ViewName, Model);
                       
                    }
                }
            }
            else
            {
                // With insufficient credits the hook does not run; non-Ajax requests get the form
                // back with the message.
                AddCreditsInsufficientMessage();
                if ((!Request.IsAjaxRequest()))
                {
                   InitializeElements();
                   result =  View(ViewName, Model);
                   
                }
            }
            return result;
        }

        /// <summary>
        /// The default re-renders the current view; any reaction to the changed agreement must come
        /// from an override.
        /// </summary>
        protected virtual ActionResult CommercialAgreementChangedInternal(System.Web.Mvc.FormCollection frmData)
        {
           InitializeElements();
           return View(ViewName, Model);;
        }

    }
}
