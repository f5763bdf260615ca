/*
 * Runs the form actions of a reply analysis screen in an ASP.NET MVC controller. Each public
 * method that returns an ActionResult follows the same path: check credits, run the before-action
 * meta action, call a protected virtual method ending in Internal, run the after-action meta
 * action, and charge credits only when the action reports success. The FormCollection actions
 * first merge posted values into the model through UpdateValueNodes. ExportAll and ChangeDocState
 * also validate the model and its child nodes before the credit check. Update and View build a
 * fresh model with a matching init action and perspective when model storage is enabled, and that
 * choice later decides the hyperlink, page ID and package ID returned to the base class.
 */
using System;
using System.Linq;
using System.Text;

using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Cache;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Newtonsoft.Json;
using AlneDex.CommonBusiness.MetaModels;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base class for the generated controller class, handling virtual properties from designer
    /// </summary>
    public abstract partial class ReplyAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditModel>
    {
        #region Page methods

    
        /// <summary>
        /// Print event, handles metaAction Print on form ReplyAnalysisEdit
        /// </summary>
        /// <param name="frmData">Form data</param>
        /// <returns>Action result</returns>
        public ActionResult Print(FormCollection frmData) 
        {
            // With model storage disabled the model may not exist yet for this request, so it is
            // created before posted values are applied. With storage enabled nothing is created
            // here, even if Model is null.
            if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // Posted form values are merged into the model before any check runs, so every view
            // rendered below, including after a refusal, is built from the model as submitted.
            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();

    
            // Stays an EmptyResult when a check fails on an AJAX request, because only the
            // non-AJAX branches replace it with the rendered view.
            ActionResult retVal = new EmptyResult();
            // The credit check uses the form-qualified key, while the charge below prefixes
            // ScreenCode. For a ScreenCode of PRC the charged key is PRC.ReplyAnalysisEdit.Print,
            // but the checked key stays ReplyAnalysisEdit.Print.
            if(HasCreditsToPerformAction("ReplyAnalysisEdit.Print"))
            {
                // The before-action meta action can veto the action; when it returns false, the
                // business logic, the after-action meta action and crediting are all skipped.
                if (ExecuteBeforeActionMetaAction("Print"))
                {
                    // Event business logic
                    retVal = PrintInternal(frmData);
                    // Execute after action meta action
                    ExecuteAfterActionMetaAction("Print");

                    // Success is read only after both PrintInternal and the after-action meta
                    // action have run, so an action that either of them marks as failed charges no
                    // credits.
                    if (IsActionSuccesful()) {
                        // Credit management
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyAnalysisEdit.Print", "ReplyAnalysisEdit", "BusinessLine");
                        
                    }
                }
                else {
                    // A vetoed action adds its message to the model. Normal requests get the same
                    // view rendered again so the message can be shown, and AJAX callers keep the
                    // EmptyResult.
                    AddExecuteBeforeActionFailedMessage("Print");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else {
              // Insufficient credits take the same path as a veto: add the message, then re-render
              // for normal requests or return nothing for AJAX.
              AddCreditsInsufficientMessage();
              if (!Request.IsAjaxRequest())
              {
                  InitializeElements();
                  retVal = View(ViewName, Model);
              }
            }
            
            
            return retVal;
            
        }
        /// <summary>
        /// Default Print behaviour only sets up the elements and renders the current view with the
        /// model updated by Print; derived classes override this to change the result. The call
        /// resolves to the MVC base View(string, object), because the model cannot convert to the
        /// long? parameter of this class's View action.
        /// </summary>
        protected virtual ActionResult PrintInternal(FormCollection frmData)
        {
            InitializeElements();


            // Default action
            return View(ViewName, Model);
        }
        /// <summary>
        /// ExportAll event, handles metaAction ExportAll on form ReplyAnalysisEdit
        /// </summary>
        /// <param name="frmData">Form data</param>
        /// <returns>Action result</returns>
        public ActionResult ExportAll(FormCollection frmData) 
        {
            // Prepares the model in the same way as Print; ExportAll differs in validating the
            // whole document before the credit check.
            if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();
  
            // A model already marked invalid skips this validation pass and goes straight to the
            // invalid branch below.
            if (Model.IsValid)
            {
                // Validate parent node and all children nodes
                using (NodeValidationContext validationContext = new NodeValidationContext())
                {
                    // The current reply node is always validated as a child, and
                    // AddValidationNodesForExportAll runs afterwards while the same context is
                    // still open.
                    validationContext.AddNode(Model.CurrentReply);
                    AddValidationNodesForExportAll();
        
                    // The document's own check runs first, and child nodes are checked only if it
                    // passes, so a failing document collects no child messages here.
                    bool isDocumentInvalid = Model.Validate(null) == false;
            
                    if (isDocumentInvalid == false)
                    {
                        // Check children validation if document is valid
                        foreach (INode validationNode in validationContext.Nodes)
                        {
                            // Every child is validated even after an earlier one fails, so all
                            // child messages are gathered. Example: with CurrentReply valid and a
                            // second node failing with messages, isDocumentInvalid becomes true,
                            // that node's messages are copied to the model, and IsValid ends as
                            // false.
                            bool valid = validationNode.Validate(null);
                            // A failing child whose ValidationMessages is null is ignored: it
                            // neither marks the document invalid nor adds messages.
                            if (valid == false && validationNode.ValidationMessages != null)
                            {
                                isDocumentInvalid = true;
                                // Add validation messages of child nodes to parent
                                Model.AddValidationMessages(validationNode.ValidationMessages);
                            }
                        }

                        // IsValid is assigned only on this path, where the document's own check
                        // passed; otherwise it keeps whatever value it had after Model.Validate.
                        Model.IsValid = isDocumentInvalid == false;
                    }
                }
            }

            // Read again after validation, so the credit check and ExportAllInternal run only for
            // a model that is still valid.
            if (Model.IsValid)
            {
                ActionResult retVal = new EmptyResult();
                // Credits are checked only after validation, so an invalid export neither checks
                // nor charges credits.
                if(HasCreditsToPerformAction("ReplyAnalysisEdit.ExportAll"))
                {
                    if (ExecuteBeforeActionMetaAction("ExportAll"))
                    {
                        // Event business logic
                        retVal = ExportAllInternal(frmData);
                        // Execute after action meta action
                        ExecuteAfterActionMetaAction("ExportAll");

                        if (IsActionSuccesful()) {
                            // Credit management
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyAnalysisEdit.ExportAll", "ReplyAnalysisEdit", "BusinessLine");
                          
                        }
                    }
                    else {
                        AddExecuteBeforeActionFailedMessage("ExportAll");
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            retVal = View(ViewName, Model);
                        }
                    }
                }
                else {
                  AddCreditsInsufficientMessage();
                  if (!Request.IsAjaxRequest())
                  {
                      InitializeElements();
                      retVal = View(ViewName, Model);
                  }
                }

                // Holds the view, the EmptyResult, or whatever ExportAllInternal returned.
                return retVal;
            }
            else
            {
                // Don't call internal function if validation fails before call
                // Validation messages are in Model.ValidationMessages collection, which can be shown on form
                // In case of ajax request, empty result
                if (Request.IsAjaxRequest())
                {
                    // AJAX callers receive no content; the validation messages stay on the model
                    // for a later render.
                    return new EmptyResult();
                }
                else
                {
                    // Normal requests see the same form again, now carrying the validation
                    // messages added above.
                    InitializeElements();
                    return View(ViewName, Model);
                }
            }
            
        
        
            
        }
        /// <summary>
        /// The default export only renders the view again. Validation and crediting are handled in
        /// ExportAll, so an override does not need to repeat them.
        /// </summary>
        protected virtual ActionResult ExportAllInternal(FormCollection frmData)
        {
            InitializeElements();


            // Default action
            return View(ViewName, Model);
        }
        /// <summary>
        /// Adds validation nodes for event metaAction ExportAll
        /// </summary>
        protected virtual void AddValidationNodesForExportAll()
        {
            
        }
        /// <summary>
        /// ChangeDocState event, handles metaAction ChangeDocState on form ReplyAnalysisEdit
        /// </summary>
        /// <param name="frmData">Form data</param>
        /// <returns>Action result</returns>
        public ActionResult ChangeDocState(FormCollection frmData) 
        {
            // Follows the same steps as ExportAll, with AddValidationNodesForChangeDocState as its
            // hook for extra child nodes.
            if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();
  
            // This validation block is a separate copy of the one in ExportAll, so a change to
            // either one leaves the other unchanged.
            if (Model.IsValid)
            {
                // Validate parent node and all children nodes
                using (NodeValidationContext validationContext = new NodeValidationContext())
                {
                    validationContext.AddNode(Model.CurrentReply);
                    AddValidationNodesForChangeDocState();
        
                    // As in ExportAll, children are checked only when the document's own
                    // validation passes.
                    bool isDocumentInvalid = Model.Validate(null) == false;
            
                    if (isDocumentInvalid == false)
                    {
                        // Check children validation if document is valid
                        foreach (INode validationNode in validationContext.Nodes)
                        {
                            bool valid = validationNode.Validate(null);
                            // Failing children with null messages are ignored here too.
                            if (valid == false && validationNode.ValidationMessages != null)
                            {
                                isDocumentInvalid = true;
                                // Add validation messages of child nodes to parent
                                Model.AddValidationMessages(validationNode.ValidationMessages);
                            }
                        }

                        // Only reached when the document itself was valid; the result then depends
                        // on the children alone.
                        Model.IsValid = isDocumentInvalid == false;
                    }
                }
            }

            // Controls whether ChangeDocStateInternal can run at all; an invalid model never
            // reaches the credit check.
            if (Model.IsValid)
            {
                ActionResult retVal = new EmptyResult();
                // Credit key ReplyAnalysisEdit.ChangeDocState is checked here; the charge below
                // uses the ScreenCode-prefixed form.
                if(HasCreditsToPerformAction("ReplyAnalysisEdit.ChangeDocState"))
                {
                    if (ExecuteBeforeActionMetaAction("ChangeDocState"))
                    {
                        // Event business logic
                        retVal = ChangeDocStateInternal(frmData);
                        // Execute after action meta action
                        ExecuteAfterActionMetaAction("ChangeDocState");

                        if (IsActionSuccesful()) {
                            // Credit management
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyAnalysisEdit.ChangeDocState", "ReplyAnalysisEdit", "BusinessLine");
                          
                        }
                    }
                    else {
                        AddExecuteBeforeActionFailedMessage("ChangeDocState");
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            retVal = View(ViewName, Model);
                        }
                    }
                }
                else {
                  AddCreditsInsufficientMessage();
                  if (!Request.IsAjaxRequest())
                  {
                      InitializeElements();
                      retVal = View(ViewName, Model);
                  }
                }

                return retVal;
            }
            else
            {
                // Don't call internal function if validation fails before call
                // Validation messages are in Model.ValidationMessages collection, which can be shown on form
                // In case of ajax request, empty result
                if (Request.IsAjaxRequest())
                {
                    // AJAX callers of a failed state change get an empty response and the messages
                    // remain on the model.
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
        /// Default behaviour only renders the current view; derived classes put the state change
        /// logic in an override.
        /// </summary>
        protected virtual ActionResult ChangeDocStateInternal(FormCollection frmData)
        {
            InitializeElements();


            // Default action
            return View(ViewName, Model);
        }
        /// <summary>
        /// Adds validation nodes for event metaAction ChangeDocState
        /// </summary>
        protected virtual void AddValidationNodesForChangeDocState()
        {
            
        }
        /// <summary>
        /// CreateCounterProposal event, handles metaAction CreateCounterProposal on form ReplyAnalysisEdit
        /// </summary>
        /// <param name="frmData">Form data</param>
        /// <returns>Action result</returns>
        public ActionResult CreateCounterProposal(FormCollection frmData) 
        {
            // Like Print, this action skips validation, so CreateCounterProposalInternal runs even
            // when the merged form data leaves validation errors.
            if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();

    
            // Replaced below by the internal result or, for non-AJAX refusals, by the rendered
            // view.
            ActionResult retVal = new EmptyResult();
            if(HasCreditsToPerformAction("ReplyAnalysisEdit.CreateCounterProposal"))
            {
                // A false result from the before-action meta action stops the action before the
                // counter proposal logic is called.
                if (ExecuteBeforeActionMetaAction("CreateCounterProposal"))
                {
                    // Event business logic
                    retVal = CreateCounterProposalInternal(frmData);
                    // Execute after action meta action
                    ExecuteAfterActionMetaAction("CreateCounterProposal");

                    if (IsActionSuccesful()) {
                        // Credit management
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyAnalysisEdit.CreateCounterProposal", "ReplyAnalysisEdit", "BusinessLine");
                        
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("CreateCounterProposal");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else {
              AddCreditsInsufficientMessage();
              if (!Request.IsAjaxRequest())
              {
                  InitializeElements();
                  retVal = View(ViewName, Model);
              }
            }
            
            
            return retVal;
            
        }
        /// <summary>
        /// Default behaviour only sets up the elements and renders the current view with the
        /// updated model.
        /// </summary>
        protected virtual ActionResult CreateCounterProposalInternal(FormCollection frmData)
        {
            InitializeElements();


            // Default action
            return View(ViewName, Model);
        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {

        }
    
        private void MainFormExtensibleAttributesUpdate()
        {
        
        }

        #endregion

        /// <summary>
        /// Builds a model from the init action and perspective held in the base fields, whereas
        /// Update and View pass their own fixed init actions.
        /// </summary>
        protected override AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditModel CreateModel()
        {
            return new AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditModel(_currentInitAction, _currentPerspective);
        }

        /// <summary>
        /// The identifier is stored in a field before the model is built, so
        /// ProcessUpdateBoundArguments and the later steps can read it.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(string docUniqueIdentifier
                                   ) 
        {
    
            this._updateDocUniqueIdentifier = docUniqueIdentifier;

    
            // A fresh model is built here only when model storage is enabled; otherwise no model
            // is created here and UpdateInternal calls InitModel on whatever is present.
            if (ModelStorageEnabled)
            {
                
            
                BeforeModelInstanciation();
                // The perspective falls back to UpdateReply when none was requested, so a plain
                // Update request gets page ID 10004768 from GetPageId.
                Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditModel(AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditInitActionEnum.Update, this._currentPerspective.HasValue ? this._currentPerspective.Value : AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditPerspectiveEnum.UpdateReply);
                AfterModelInstanciation();

                // Overrides depend on this order: ProcessUpdateBoundArguments sees a model whose
                // attributes are set up, and SetModelDefaultValues runs after the bound arguments
                // are applied.
                InitializeModelAttributes();

                ProcessUpdateBoundArguments();

                SetModelDefaultValues();
                UpdateCurrentContextUrl();
    
            }
    
            ActionResult retVal = new EmptyResult();
            // Model construction above happens before the credit check, so a refused Update still
            // renders with a freshly built model when storage is enabled.
            if(HasCreditsToPerformAction("ReplyAnalysisEdit.Update"))
            {
                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    // Event business logic
                    retVal = UpdateInternal();
                    // Execute after action meta action
                    ExecuteAfterActionMetaAction("Update");

                    // Crediting for Update happens only after UpdateInternal and the after-action
                    // meta action, including the case where AvoidRender produced an empty result.
                    if (IsActionSuccesful()) {
                        // Credit management
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyAnalysisEdit.Update", "ReplyAnalysisEdit", "BusinessLine");
                        
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("Update");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else {
              AddCreditsInsufficientMessage();
              if (!Request.IsAjaxRequest())
              {
                  InitializeElements();
                  retVal = View(ViewName, Model);
              }
            }
            
            
            return retVal;
        }

        /// <summary>
        /// Calls InitModel, then returns an empty result when that step started a redirect, so no
        /// view is rendered over the redirect.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
        
            // AvoidInitializingElements skips both element and view action setup, and AvoidRender
            // returns an EmptyResult in place of the view; the cast makes both branches of the
            // conditional the same type.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                // Init metaactions
                InitializeViewActions();
            }
            return AvoidRender ? (ActionResult)new EmptyResult() : View(ViewName, Model);
        
        }


        /// <summary>
        /// Hook called only with model storage enabled, after the model attributes are set up and
        /// before the default values are applied; the default does nothing.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
           
        }

        /// <summary>
        /// Builds a relative link from the current perspective only. Example: with UpdateReply it
        /// yields Tendering/ReplyAnalysisEdit/Update?Perspective=UpdateReply, and the document
        /// identifier is not part of it.
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder();

            hyperLink.Append("Tendering/ReplyAnalysisEdit/Update");
            
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return hyperLink.ToString();
        }


        /// <summary>
        /// Both arguments are stored before the model is built; id is nullable, so a request
        /// without it binds to null.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(string docUniqueIdentifier
                                   ,Nullable<long> id) 
        {
    
            this._viewDocUniqueIdentifier = docUniqueIdentifier;
            this._viewId = id;

    
            if (ModelStorageEnabled)
            {
                
            
                BeforeModelInstanciation();
                // The perspective falls back to ViewReply, so a plain View request gets page ID
                // 10004777.
                Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditModel(AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditInitActionEnum.View, this._currentPerspective.HasValue ? this._currentPerspective.Value : AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditPerspectiveEnum.ViewReply);
                AfterModelInstanciation();

                InitializeModelAttributes();

                // Bound-argument processing runs after attribute setup and before the defaults, in
                // the same order as in Update.
                ProcessViewBoundArguments();

                SetModelDefaultValues();
                UpdateCurrentContextUrl();
    
            }
    
            ActionResult retVal = new EmptyResult();
            if(HasCreditsToPerformAction("ReplyAnalysisEdit.View"))
            {
                if (ExecuteBeforeActionMetaAction("View"))
                {
                    // Event business logic
                    retVal = ViewInternal();
                    // Execute after action meta action
                    ExecuteAfterActionMetaAction("View");

                    // Viewing is charged like any other action, once the view logic and the
                    // after-action meta action report success.
                    if (IsActionSuccesful()) {
                        // Credit management
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyAnalysisEdit.View", "ReplyAnalysisEdit", "BusinessLine");
                        
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("View");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else {
              AddCreditsInsufficientMessage();
              if (!Request.IsAjaxRequest())
              {
                  InitializeElements();
                  retVal = View(ViewName, Model);
              }
            }
            
            
            return retVal;
        }

        /// <summary>
        /// Follows the same steps as UpdateInternal: InitModel, a stop on redirect, then optional
        /// element setup and rendering.
        /// </summary>
        protected virtual ActionResult ViewInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
        
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                // Init metaactions
                InitializeViewActions();
            }
            return AvoidRender ? (ActionResult)new EmptyResult() : View(ViewName, Model);
        
        }


        /// <summary>
        /// Hook called only with model storage enabled, where it can use the stored
        /// _viewDocUniqueIdentifier and _viewId; the default does nothing.
        /// </summary>
        protected virtual void ProcessViewBoundArguments()
        {
           
        }

        /// <summary>
        /// Example: with ViewReply it yields
        /// Tendering/ReplyAnalysisEdit/View?Perspective=ViewReply. Neither the document identifier
        /// nor the id is included.
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder();

            hyperLink.Append("Tendering/ReplyAnalysisEdit/View");
            
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return hyperLink.ToString();
        }


        /// <summary>
        /// Chooses the link by the init action the model was built with. It returns null when there
        /// is no model or when the init action is neither Update nor View.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if (Model != null)
            {
                 if (Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditInitActionEnum.Update)
                {
                    hyperLink = GetUpdateHyperLink();
                }
                else if (Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditInitActionEnum.View)
                {
                    hyperLink = GetViewHyperLink();
                }
            }

            return hyperLink;
        }

        /// <summary>
        /// Gets the page ID
        /// </summary>
        protected override string GetPageId()
        {
            // Each listed perspective maps to a fixed ID string. A missing model falls back to the
            // DefaultPerspective ID, while a model with an unlisted perspective yields null.
            string pageId = null;
            if (Model != null)
            {
                 if (Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditPerspectiveEnum.DefaultPerspective)
                {
                    pageId = "10004759";
                }
                else if (Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditPerspectiveEnum.UpdateReply)
                {
                    pageId = "10004768";
                }
                else if (Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditPerspectiveEnum.ViewReply)
                {
                    pageId = "10004777";
                }
            }
            else
            {
                pageId = "10004759";
            }
            return pageId;
        }

        /// <summary>
        /// Each ID is tendering. followed by the page ID of the same perspective. Unlike GetPageId,
        /// this returns null when there is no model.
        /// </summary>
        protected override string GetPackageId() 
        {
            string packageId = null;
            if (Model != null)
            {
                 if (Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditPerspectiveEnum.DefaultPerspective)
                {
                    packageId = "tendering.10004759";
                }
                else if (Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditPerspectiveEnum.UpdateReply)
                {
                    packageId = "tendering.10004768";
                }
                else if (Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditPerspectiveEnum.ViewReply)
                {
                    packageId = "tendering.10004777";
                }
            }
            return packageId;
        }


        /// <summary>
        /// No form data is merged here. Only the grid selection string is used, and only when model
        /// storage is enabled.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RemoveSelectedEvaluations(
                                    string grdGridEvaluationsSelection
                                   ) 
        {
    
            if (ModelStorageEnabled)
            {
                 
                // The selection is applied before the credit check, so Model.SelectedEvaluations
                // holds the new selection even when the action is then refused.
                ProcessRemoveSelectedEvaluationsSelectionArguments(grdGridEvaluationsSelection);
                UpdateCurrentContextUrl();
    
            }
    
            ActionResult retVal = new EmptyResult();
            if(HasCreditsToPerformAction("ReplyAnalysisEdit.RemoveSelectedEvaluations"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveSelectedEvaluations"))
                {
                    // Event business logic
                    retVal = RemoveSelectedEvaluationsInternal();
                    // Execute after action meta action
                    ExecuteAfterActionMetaAction("RemoveSelectedEvaluations");

                    if (IsActionSuccesful()) {
                        // Credit management
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyAnalysisEdit.RemoveSelectedEvaluations", "ReplyAnalysisEdit", "BusinessLine");
                        
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("RemoveSelectedEvaluations");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else {
              AddCreditsInsufficientMessage();
              if (!Request.IsAjaxRequest())
              {
                  InitializeElements();
                  retVal = View(ViewName, Model);
              }
            }
            
            
            return retVal;
        }
      
        /// <summary>
        /// The default leaves the model as the selection step left it, sets up elements and view
        /// actions, and renders the view.
        /// </summary>
        protected virtual ActionResult RemoveSelectedEvaluationsInternal()
        {
            InitializeElements();
            InitializeViewActions(); 

            return View(ViewName, Model);
 
        }


        /// <summary>
        /// Sets the model's selected evaluations from the list that ParseGridSelection produces
        /// from the grid selection string.
        /// </summary>
        protected virtual void ProcessRemoveSelectedEvaluationsSelectionArguments(string grdGridEvaluationsSelection)
        {
            Model.SelectedEvaluations.SetValueFromSelectionList(ParseGridSelection(grdGridEvaluationsSelection));
        }

        
        /// <summary>
        /// Takes no arguments and prepares no model, so the credit check and
        /// AcceptPartialReplyInternal work on the model exactly as it stands.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AcceptPartialReply() 
        {
    

    
            ActionResult retVal = new EmptyResult();
            if(HasCreditsToPerformAction("ReplyAnalysisEdit.AcceptPartialReply"))
            {
                if (ExecuteBeforeActionMetaAction("AcceptPartialReply"))
                {
                    // Event business logic
                    retVal = AcceptPartialReplyInternal();
                    // Execute after action meta action
                    ExecuteAfterActionMetaAction("AcceptPartialReply");

                    if (IsActionSuccesful()) {
                        // Credit management
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyAnalysisEdit.AcceptPartialReply", "ReplyAnalysisEdit", "BusinessLine");
                        
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("AcceptPartialReply");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else {
              AddCreditsInsufficientMessage();
              if (!Request.IsAjaxRequest())
              {
                  InitializeElements();
                  retVal = View(ViewName, Model);
              }
            }
            
            
            return retVal;
        }
      
        /// <summary>
        /// Default behaviour only sets up elements and view actions and renders the current view.
        /// </summary>
        protected virtual ActionResult AcceptPartialReplyInternal()
        {
            InitializeElements();
            InitializeViewActions(); 

            return View(ViewName, Model);
 
        }


        /// <summary>
        /// The id is stored in _rejectPartialReplyId first, so
        /// ProcessRejectPartialReplyBoundArguments and any override of RejectPartialReplyInternal
        /// can read it.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RejectPartialReply(
                                   Nullable<long> id) 
        {
    
            this._rejectPartialReplyId = id;

    
            if (ModelStorageEnabled)
            {
                
                // The bound-argument hook runs only with model storage enabled, and it runs before
                // the credit and meta-action checks.
                ProcessRejectPartialReplyBoundArguments();
                UpdateCurrentContextUrl();
    
            }
    
            ActionResult retVal = new EmptyResult();
            if(HasCreditsToPerformAction("ReplyAnalysisEdit.RejectPartialReply"))
            {
                if (ExecuteBeforeActionMetaAction("RejectPartialReply"))
                {
                    // Event business logic
                    retVal = RejectPartialReplyInternal();
                    // Execute after action meta action
                    ExecuteAfterActionMetaAction("RejectPartialReply");

                    if (IsActionSuccesful()) {
                        // Credit management
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyAnalysisEdit.RejectPartialReply", "ReplyAnalysisEdit", "BusinessLine");
                        
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("RejectPartialReply");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retVal = View(ViewName, Model);
                    }
                }
            }
            else {
              AddCreditsInsufficientMessage();
              if (!Request.IsAjaxRequest())
              {
                  InitializeElements();
                  retVal = View(ViewName, Model);
              }
            }
            
            
            return retVal;
        }
      
        /// <summary>
        /// Default behaviour renders the current view without using the stored id.
        /// </summary>
        protected virtual ActionResult RejectPartialReplyInternal()
        {
            InitializeElements();
            InitializeViewActions(); 

            return View(ViewName, Model);
 
        }


        /// <summary>
        /// Empty by default; an override can apply _rejectPartialReplyId to the model before the
        /// action runs.
        /// </summary>
        protected virtual void ProcessRejectPartialReplyBoundArguments()
        {
           
        }


        #region Child elements
        





    



        #endregion
   
  }
}
