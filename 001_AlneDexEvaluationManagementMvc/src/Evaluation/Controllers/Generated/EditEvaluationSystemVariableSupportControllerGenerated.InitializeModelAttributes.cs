/*
 * Drives a modal screen for editing one variable of an evaluation system, held in the model's
 * VariableInEdition property. InitializeModelAttributes gives every model property an empty value
 * and builds the language list. Each public action runs the same gate in order: a credit check,
 * the before-meta-action, a protected virtual Internal hook, the after-meta-action, then a credit
 * charge if the action succeeded. When the before-meta-action or the credit check fails, a message
 * is added and the full view is rendered again, except for ajax requests. Confirm validates the
 * posted variable before the gate, and Update stores its argument in _updateVariableId for the
 * ProcessUpdateBoundArguments hook.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Xml.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logic;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ObjectModel;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.AdvancedElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;

using Fenlalio.CommonLibrary.Model.Validation;
using Fenlalio.CommonLibrary.ObjectModel;
using AlneDex.Mvc.Marketplace;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EditEvaluationSystemVariableSupportControllerGenerated : AlneDex.Mvc.Marketplace.MarketplaceSupportControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditModel>   
    {
        //
        //Initialize Model Attributes - Generated
        //
        protected override void InitializeModelAttributes()
        {
            // Each property gets a fresh empty object so views and form binding never meet a null
            // value; tree nodes that call InitializeChildNodes get their child collection ready
            // before binding adds child nodes to it.
            this.Model.SelectedFunction.Value = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionModel();
            this.Model.FunctionVariables.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode>();
            this.Model.FunctionVariables.Value.InitializeChildNodes(); 
            this.Model.CurrentEvalSystem.Value = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemModel();
            this.Model.Variables.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode>();
            this.Model.Variables.Value.InitializeChildNodes(); 
            this.Model.TieBreakingRules.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.TieBreakingRuleModelValueNode>();
            this.Model.TieBreakingRules.Value.InitializeChildNodes(); 
            this.Model.SelectedVariables.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            this.Model.SelectedVariables.Value.InitializeChildNodes(); 
            this.Model.Scales.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleModelValueNode>();
            this.Model.Scales.Value.InitializeChildNodes(); 
            this.Model.SelectedScales.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            this.Model.SelectedScales.Value.InitializeChildNodes(); 
            this.Model.FoundEvaluationSystems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode>();
            this.Model.FoundEvalTeams.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationTeamSearchQueryResultSetModelValueNode>();
            // Confirm reads fields of VariableInEdition.Value directly, so this assignment must
            // happen before Confirm validates, or those reads would hit a null value.
            this.Model.ScaleInEdition.Value = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleModel();
            this.Model.VariableInEdition.Value = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModel();
            this.Model.EvaluationMatrix.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationMatrixModelValueNode>();
            this.Model.EvaluationMatrix.Value.InitializeChildNodes(); 
            
            // The selected language is reset to the current culture's name on every call, while
            // the language list below is kept if it already has a value.
            this.Model.MultiLanguageSelected.Value = Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.CurrentLanguage.Name;
            
            // The language list is built only when absent, so calling this again does not add the
            // same language codes twice.
            if(!this.Model.MultiLanguages.HasValue)
            {
                //First, initialize the node
                this.Model.MultiLanguages.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();

                //Initialize the node child nodes according to the allowed language codes
                foreach(String allowedCode in Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.AllowedLanguageCodes)
                {
                    // One string node per allowed code, in the order of AllowedLanguageCodes; with
                    // two allowed codes the list ends with two child nodes.
                    this.Model.MultiLanguages.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(allowedCode));    
                }
            }
        }
        
        //
        //Confirm - Generated
        //
        public ActionResult Confirm(FormCollection frmData)
        {
            // A new model is built only when model storage is off and none exists; with storage
            // on, the stored model is used as it is.
            if(!this.ModelStorageEnabled && this.Model == null)
                this.InitializeModel();
            
            // Posted form values are bound into the value nodes first, so the culture update and
            // the validation below both see the submitted data.
            this.UpdateValueNodes(frmData);
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
            this.MainFormUpdateReferenceDataVersionNorm();
            
            // Field validation runs only if the model is still valid after binding; a model
            // already marked invalid goes straight to the re-render branch below.
            if (this.Model.IsValid)
            {
                // The context gathers the variable's code, label, data type and value assignment,
                // plus any nodes a subclass adds through AddValidationNodesForConfirm.
                using (NodeValidationContext validationContext = new NodeValidationContext())
                {
                    //Model
                    validationContext.AddNode(this.Model.VariableInEdition.Value.MultiLanguageCode);
                    validationContext.AddNode(this.Model.VariableInEdition.Value.MultiLanguageLabel);
                    validationContext.AddNode(this.Model.VariableInEdition.Value.DataType);
                    validationContext.AddNode(this.Model.VariableInEdition.Value.ValueAssignment);
                    
                    //Add further validation nodes
                    this.AddValidationNodesForConfirm();

                    //Validate the model; true when it has errors
                    Boolean isValidated = !this.Model.Validate();

                    //If the model validation succeeds, validate the nodes gathered in the context as well
                    if (isValidated == false)
                    {
                        //Validate each gathered node and collect its messages
                        foreach(INode validationNodeChild in validationContext.Nodes)
                        {   
                            // A failing node marks the model invalid only when its
                            // ValidationMessages is not null; a node that fails with null messages
                            // is passed over and does not block the confirm.
                            Boolean isValid = validationNodeChild.Validate();
                            if (isValid == false && validationNodeChild.ValidationMessages != null)
                            {
                                isValidated = true;
                                // Messages from every failing node are collected, so the user sees
                                // all field errors at once and not just the first one.
                                this.Model.AddValidationMessages(validationNodeChild.ValidationMessages);
                            }
                        }

                        //The model is valid only if none of the gathered nodes failed
                        this.Model.IsValid = !isValidated;
                    }
                }
            }
            
            // Read again because the node loop above may have set IsValid to false.
            if (this.Model.IsValid)
            {
                // The empty result stays as the response when the before-meta-action or the credit
                // check fails on an ajax request, since only the non-ajax paths render a view.
                ActionResult viewResult = new EmptyResult();

                // The credit check uses the bare action key, while the charge below prefixes it
                // with ScreenCode.
                if (this.HasCreditsToPerformAction("EditEvaluationSystemVariableSupport.Confirm"))
                {
                    if(this.ExecuteBeforeActionMetaAction("Confirm"))
                    {
                        // The after-meta-action runs whatever the Internal hook returned; credits
                        // are charged only when IsActionSuccesful reports success afterwards.
                        viewResult = this.ConfirmInternal(frmData);
                        this.ExecuteAfterActionMetaAction("Confirm");

                        if (IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction((MVCControllerBase)this, this.ScreenCode + ".EditEvaluationSystemVariableSupport.Confirm", CONTROLLER_NAME, "EvaluationManagement");
                        }
                    }
                    else
                    {
                        // The view is rebuilt with InitializeElements before rendering so the
                        // failure message shows on a complete page.
                        this.AddExecuteBeforeActionFailedMessage("Confirm");
                        //If it is not an ajax request, load the page!
                        if (!Request.IsAjaxRequest()) 
                        {
                            this.InitializeElements();
                            viewResult = this.View(this.ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    this.AddCreditsInsufficientMessage();
                    //If it is not an ajax request, load the page!
                    if (!Request.IsAjaxRequest()) 
                    {
                        this.InitializeElements();
                        viewResult = this.View(this.ViewName, this.Model);
                    }
                }

                return viewResult;
            }
            else
            {
                //If it is an ajax request, only return an empty result, do nothing!
                if (Request.IsAjaxRequest())
                {
                    // For an invalid ajax post the validation messages stay on the model and
                    // nothing is rendered in the response.
                    return new EmptyResult();
                }
                else
                {
                    this.InitializeElements();
                    // Elements are initialised again so the re-rendered page shows the posted
                    // values together with the validation messages.
                    return this.View(this.ViewName, this.Model);
                }
            }
        }
        
        //
        //Confirm Internal
        //
        protected virtual ActionResult ConfirmInternal(FormCollection frmData)
        {
            // By default a confirm closes the modal and calls the OnVariableAdded action of the
            // EvaluationSystemEdit opener in this area; a subclass can override this to save or
            // transform the variable first.
            return this.CloseModalAndCallOpenerAction(AREA_NAME, "EvaluationSystemEdit", "OnVariableAdded");
        }
        
        //
        //AddValidationNodesForConfirm
        //
        protected virtual void AddValidationNodesForConfirm()
        {}
        
        //
        //MultiLanguageChange - Generated
        //
        public ActionResult MultiLanguageChange(FormCollection frmData)
        {
            // Unlike Confirm, this action does no validation: it binds the posted values, applies
            // the selected language and goes straight into the credit and meta-action gate.
            if(!this.ModelStorageEnabled && this.Model == null)
                this.InitializeModel();

            this.UpdateValueNodes(frmData);
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult viewResultGen = new EmptyResult();
	                        
                        if (this.HasCreditsToPerformAction("EditEvaluationSystemVariableSupport.MultiLanguageChange"))
            {
                if(this.ExecuteBeforeActionMetaAction("MultiLanguageChange"))
                {
                    // The Internal hook writes the re-rendered fields itself, so the result
                    // returned here is normally an empty result.
                    viewResultGen = this.MultiLanguageChangeInternal(frmData);
                    this.ExecuteAfterActionMetaAction("MultiLanguageChange");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction((MVCControllerBase)this, this.ScreenCode + ".EditEvaluationSystemVariableSupport.MultiLanguageChange", CONTROLLER_NAME, "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
                    //If it is not an ajax request, load the page!
                    if (!Request.IsAjaxRequest()) 
                    {
                        this.InitializeElements();
                        viewResultGen = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                //If it is not an ajax request, load the page!
                if (!Request.IsAjaxRequest()) 
                {
                    this.InitializeElements();
                    viewResultGen = this.View(this.ViewName, this.Model);
                }
            }

            return viewResultGen;
        }
        
        protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
	        // Applies the selected culture again so that the element initialisers below read
	        // labels and values in the newly chosen language.
	        this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
	        
            //
            // Initialize Properties View Elements                         
            //   Launch View - > Update Bound Data -> OnDataBound(Properties View Elements) -> Execute Controller Action -> Update View Properties With Data
            InitializeMultiLanguageCodeElement();
            // Only the three language-dependent text elements are rebuilt; the rest of the page is
            // left as the client already has it.
            InitializeMultiLanguageLabelElement();
            InitializeTextualDefinitionElement();

            // Elements Updates
            using (HtmlTextWriter output = CreateHtmlTextWriter())
            {
                // The markup goes out through the writer from CreateHtmlTextWriter and not through
                // a view result, in this order: code, label, then textual definition.
                _txtMultiLanguageCode.Render(output);
                _txtMultiLanguageLabel.Render(output);
                _txaTextualDefinition.Render(output);
            }  

            // An empty result is returned because the fragment has already been written to the
            // writer above.
            return new EmptyResult();
        }
        
        //
        //Cascading Methods
        //
        public virtual void FillModelWithMainFormFormData(FormCollection frmData){}
        
                
        private void MainFormUpdateReferenceDataVersionNorm()
        {
                        
        }
               
        private void MainFormExtensibleAttributesUpdate()
        {
            
        }
                
                //
        //Create
        //
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {
            // The create perspective is set only when the model is stored, and before the null
            // check. It is skipped when no stored model is present.
            if (this.ModelStorageEnabled && this.Model != null)
            {
                // The perspective is set only for a stored model, which tells the shared view it
                // is in create-variable mode.
                this.Model.CurrentPerspective_EditEvaluationSystemVariable = EvaluationSystemEditEditEvaluationSystemVariablePerspectiveEnum.CreateVariable;
            }

            //If the model is null, just close the modal, this is an expired session
            if (this.Model == null)
            {
                // A null model here means the session has expired, so the modal is closed and no
                // credits are checked or charged.
                return this.CloseModal();
            }

            // This stays the response when the gate fails on an ajax request.
            ActionResult viewResult = new EmptyResult();

            if (this.HasCreditsToPerformAction("EditEvaluationSystemVariableSupport.Create"))
            {
                if(this.ExecuteBeforeActionMetaAction("Create"))
                {
                    // CreateInternal renders the full page; the after-meta-action and the credit
                    // charge follow only when the before-meta-action allowed the call.
                    viewResult = this.CreateInternal();
                    this.ExecuteAfterActionMetaAction("Create");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction((MVCControllerBase)this, this.ScreenCode + ".EditEvaluationSystemVariableSupport.Create", CONTROLLER_NAME, "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Create");
                    //If it is not an ajax request, load the page!
                    if (!Request.IsAjaxRequest()) 
                    {
                        this.InitializeElements();
                        viewResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                //If it is not an ajax request, load the page!
                if (!Request.IsAjaxRequest()) 
                {
                    this.InitializeElements();
                    viewResult = this.View(this.ViewName, this.Model);
                }
            }

            return viewResult;
        }
                
        /// <summary>
        /// Builds the page elements and view actions and then renders the full view; a subclass can
        /// override this to prefill VariableInEdition for a new variable.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            //Initialize all the elements that are on this page
            this.InitializeElements();
            this.InitializeViewActions();

            return this.View(this.ViewName, this.Model);     
        }
                                      

        
        //
        //Update
        //
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(long? variableId)
        {
            // The id is stored before the null-model check, so it is set even when the call ends
            // by closing an expired modal; it may be null when no id is passed.
            _updateVariableId = variableId;            

            if (this.ModelStorageEnabled && this.Model != null)
            {            
                this.Model.CurrentPerspective_EditEvaluationSystemVariable = EvaluationSystemEditEditEvaluationSystemVariablePerspectiveEnum.UpdateVariable;

                // Both the argument hook and the context URL update run only with a stored model,
                // and before the credit gate, so they run even when the user lacks credits.
                this.ProcessUpdateBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            
            //If the model is null, just close the modal, this is an expired session
            if (this.Model == null)
            {
                // With an expired session the modal is closed before any credit or meta-action
                // step.
                return this.CloseModal();
            }

            ActionResult viewResult = new EmptyResult();

            if (this.HasCreditsToPerformAction("EditEvaluationSystemVariableSupport.Update"))
            {
                if(this.ExecuteBeforeActionMetaAction("Update"))
                {
                    // UpdateInternal renders the page from whatever ProcessUpdateBoundArguments
                    // has loaded into the model.
                    viewResult = this.UpdateInternal();
                    this.ExecuteAfterActionMetaAction("Update");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction((MVCControllerBase)this, this.ScreenCode + ".EditEvaluationSystemVariableSupport.Update", CONTROLLER_NAME, "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Update");
                    //If it is not an ajax request, load the page!
                    if (!Request.IsAjaxRequest()) 
                    {
                        this.InitializeElements();
                        viewResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                //If it is not an ajax request, load the page!
                if (!Request.IsAjaxRequest()) 
                {
                    this.InitializeElements();
                    viewResult = this.View(this.ViewName, this.Model);
                }
            }

            return viewResult;
        }

                 
        
        /// <summary>
        /// Same rendering as CreateInternal; the update perspective set in Update is what tells the
        /// view to show the existing variable.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            //Initialize all the elements that are on this page
            this.InitializeElements();
            this.InitializeViewActions();

            return this.View(this.ViewName, this.Model);     
        }

        /// <summary>
        /// Override point that runs in Update after the perspective is set; _updateVariableId holds
        /// the requested id, possibly null, so an override can load that variable into
        /// VariableInEdition.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {}        
    }
} 
