/*
 * Serves a set of MVC actions that all run through one pipeline: store the bound arguments in
 * fields, rebuild and prepare the model when ModelStorageEnabled is set, check action credits, run
 * a before-meta-action, call a virtual ...Internal method that builds the view, then run the
 * after-meta-action and record a credit only if the action succeeded. A failed credit or
 * before-action check adds a message and, for non-AJAX requests, re-renders the current view,
 * while AJAX requests get an EmptyResult. Only UpdateFromProcedureWorkflowDossier and Detail build
 * a new model, tagging it with an InitAction and a perspective. GetHyperLink, GetPageId and
 * GetPackageId later read those two values to pick the link, page id and package id.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using System.IO;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Attributes;
	using AlneDex.CommonBusiness.Mvc;
	using AlneDex.BusinessItemLibrary.MVC.Models;
	using AlneDex.ProcurementProcedureProfile.Engine;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    /// <summary>
    /// This controller code was generated using a template.
    /// Please, don't change anything in this file.
    /// To customize this code, please use the partial class ProcedureProfileCatalogEditTeamController.
    /// </summary>
    public abstract partial class ProcedureProfileCatalogEditTeamControllerGenerated : BusinessLineControllerBase<ProcedureProfileCatalogEditTeamModel>
    {
        /// <summary>
        /// Please check the documentation in the interface.
        /// </summary>       
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult UpdateFromProcedureWorkflowDossier(Nullable<long> id, string dossierUId)
        {
            // The arguments go into instance fields instead of being passed on, because
            // ProcessUpdateFromProcedureWorkflowDossierBoundArguments takes no parameters; an
            // override of that hook can reach id and dossierUId only through these fields. They
            // are stored even when ModelStorageEnabled is false.
            this._updateFromProcedureWorkflowDossierid = id;
            this._updateFromProcedureWorkflowDossierDossierUId = dossierUId;
            
            // When ModelStorageEnabled is false, the whole setup block is skipped, and the credit
            // check and Internal method below work on whatever Model the controller already holds.
            if (this.ModelStorageEnabled)
            {
                // Before- and after-instantiation hooks bracket the constructor, so work done
                // around model creation happens exactly once per call and in this order.
                this.BeforeModelInstanciation();  
                // The model is tagged with InitAction.UpdateFromProcedureWorkflowDossier, which is
                // the value GetHyperLink uses to choose
                // GetUpdateFromProcedureWorkflowDossierHyperLink. The perspective comes from
                // _currentPerspective cast to the enum when it has a value, and is
                // UpdateTeamFromExternal otherwise. Example: with _currentPerspective null, the
                // model gets UpdateTeamFromExternal, and GetPageId then takes its
                // UpdateTeamFromExternal branch.
                this.Model = new ProcedureProfileCatalogEditTeamModel(ProcedureProfileCatalogEditTeamInitActionEnum.UpdateFromProcedureWorkflowDossier, (this._currentPerspective.HasValue ? ((ProcedureProfileCatalogEditTeamPerspectiveEnum)this._currentPerspective) : ProcedureProfileCatalogEditTeamPerspectiveEnum.UpdateTeamFromExternal));
                this.AfterModelInstanciation();
                
                // The step manager and model attributes are initialized before the bound-argument
                // hook runs, so an override of that hook sees a model that has its attributes set
                // up.
                this.InitializeStepManager(); 
                    
                this.InitializeModelAttributes();
                
                // The bound-argument hook runs before SetModelDefaultValues, so an override sees
                // the model before the defaults are applied.
                this.ProcessUpdateFromProcedureWorkflowDossierBoundArguments();
                    
                this.SetModelDefaultValues();
                // The context URL is refreshed last, once the new model with its InitAction and
                // perspective is fully set up.
                this.UpdateCurrentContextUrl();
            }
			
			// This is the default result. On the failure paths below, an AJAX request keeps this
			// EmptyResult and gets only the added message, with no rendered view.
			ActionResult result = new EmptyResult();
            
            // The credit check uses the plain "Controller.Action" key. The credit recorded on
            // success also prefixes ScreenCode: with ScreenCode "X", the recorded key is
            // "X.ProcedureProfileCatalogEditTeam.UpdateFromProcedureWorkflowDossier".
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogEditTeam.UpdateFromProcedureWorkflowDossier"))
            {
                // The Internal method runs only when the before-meta-action returns true. A false
                // value skips both the Internal method and the after-meta-action.
                if (this.ExecuteBeforeActionMetaAction("UpdateFromProcedureWorkflowDossier"))
                {
                    result = this.UpdateFromProcedureWorkflowDossierInternal();
                    
                    // The after-meta-action runs whenever the Internal method returned, including
                    // when it gave an EmptyResult because a redirect was in progress.
                    this.ExecuteAfterActionMetaAction("UpdateFromProcedureWorkflowDossier");
                    // A credit is recorded only when IsActionSuccesful reports success after the
                    // after-meta-action has run. A successful credit check alone records nothing.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureProfileCatalogEditTeam.UpdateFromProcedureWorkflowDossier", "ProcedureProfileCatalogEditTeam", "BusinessLine");
                    }
                }
                else
                {
                    // The failure message is added before the view is chosen, so it is present in
                    // the re-rendered page for non-AJAX requests and still recorded for AJAX ones.
                    this.AddExecuteBeforeActionFailedMessage("UpdateFromProcedureWorkflowDossier");
                   
                    if (!Request.IsAjaxRequest())
                    {
                        // This failure path calls InitializeElements but not
                        // InitializeViewActions, unlike the Internal method, before re-rendering
                        // ViewName with the current Model.
                        this.InitializeElements();
                        result = View(ViewName, Model);  
                    }
                    
                }
            }
            else
            {
                // The insufficient-credits path mirrors the before-action failure: it adds a
                // message, then re-renders the view only for non-AJAX requests.
                this.AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);  
                }
                
            }
			
            // The result is one of three things: the Internal method's result, the re-rendered
            // view on failure, or an EmptyResult for an AJAX request that failed.
            return result;              
        }

        /// <summary>
        /// This method is used for the action "ProcedureProfileCatalogEditTeam.UpdateFromProcedureWorkflowDossier".
        /// Please check the documentation in the interface.
        /// </summary>
        protected virtual ActionResult UpdateFromProcedureWorkflowDossierInternal()
        {
            // InitModel runs first because it can start a redirect, which is checked on the next
            // line.
            this.InitModel();
            
            // If InitModel began a redirect, an EmptyResult is returned so no view competes with
            // the redirect; the caller still runs the after-meta-action and the success check.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // With AvoidInitializingElements set, both element and view-action initialization are
            // skipped, but the view is still rendered with the model as it stands.
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                InitializeViewActions();
            }
            
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// This method is used to process the bound arguments to the action "UpdateFromProcedureWorkflowDossier".
        /// Feel free to customize this method as you like.
        /// </summary>
        protected virtual void ProcessUpdateFromProcedureWorkflowDossierBoundArguments()
        {
        }
							        
        /// <summary>
        /// This method generates and returns the correct link to be rendered when the action "UpdateFromProcedureWorkflowDossier" is invoked. 
        /// </summary>
        protected virtual string GetUpdateFromProcedureWorkflowDossierHyperLink()
        {
            // The link is a relative path with no leading slash. Only the perspective is carried
            // in the query string, not id or dossierUId.
            var url = new StringBuilder();
            url.Append("ProcedureProfile/ProcedureProfileCatalogEditTeam/UpdateFromProcedureWorkflowDossier");
                        
            // Model must be non-null here or this line throws; GetHyperLink calls this method only
            // when Model is not null. AppendFormat writes an enum value by its name, so the
            // default perspective gives
            // "ProcedureProfile/ProcedureProfileCatalogEditTeam/UpdateFromProcedureWorkflowDossier?Perspective=UpdateTeamFromExternal".
            url.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            
            return url.ToString();
        } 
        
        /// <summary>
        /// Please check the documentation in the interface.
        /// </summary>       
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Detail(Nullable<long> id, string dossierUId)
        {
            // As with the update action, id and dossierUId are kept in fields because
            // ProcessDetailBoundArguments takes no parameters.
            this._detailid = id;
            this._detailDossierUId = dossierUId;
            
            // The same setup sequence as UpdateFromProcedureWorkflowDossier runs here, skipped
            // entirely when ModelStorageEnabled is false.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();  
                // The model is tagged InitAction.Detail, which routes GetHyperLink to
                // GetDetailHyperLink. The perspective defaults to DetailTeam when
                // _currentPerspective has no value.
                this.Model = new ProcedureProfileCatalogEditTeamModel(ProcedureProfileCatalogEditTeamInitActionEnum.Detail, (this._currentPerspective.HasValue ? ((ProcedureProfileCatalogEditTeamPerspectiveEnum)this._currentPerspective) : ProcedureProfileCatalogEditTeamPerspectiveEnum.DetailTeam));
                this.AfterModelInstanciation();
                
                this.InitializeStepManager(); 
                    
                this.InitializeModelAttributes();
                
                // The bound-argument hook runs after attributes are initialized and before
                // defaults are applied, the same order as in the update action.
                this.ProcessDetailBoundArguments();
                    
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
			
			// This EmptyResult is what AJAX requests receive when the credit or before-action
			// check fails.
			ActionResult result = new EmptyResult();
            
            // The credit check key omits ScreenCode, while the credit recorded on success includes
            // it as a prefix.
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogEditTeam.Detail"))
            {
                if (this.ExecuteBeforeActionMetaAction("Detail"))
                {
                    // The after-meta-action below runs after the Internal method whatever result
                    // it returned, redirect included.
                    result = this.DetailInternal();
                    
                    this.ExecuteAfterActionMetaAction("Detail");
                    // A credit is recorded only on success as judged after the after-meta-action.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureProfileCatalogEditTeam.Detail", "ProcedureProfileCatalogEditTeam", "BusinessLine");
                    }
                }
                else
                {
                    // A before-action failure adds a message, and a non-AJAX request then
                    // re-renders with InitializeElements only.
                    this.AddExecuteBeforeActionFailedMessage("Detail");
                   
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);  
                    }
                    
                }
            }
            else
            {
                // Insufficient credits add a message, and a non-AJAX request then re-renders the
                // current view.
                this.AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);  
                }
                
            }
			
            return result;              
        }

        /// <summary>
        /// This method is used for the action "ProcedureProfileCatalogEditTeam.Detail".
        /// Please check the documentation in the interface.
        /// </summary>
        protected virtual ActionResult DetailInternal()
        {
            // Detail initializes its model through InitModel, exactly like the update action's
            // Internal method.
            this.InitModel();
            
            // A redirect started by InitModel short-circuits to an EmptyResult so no view is
            // rendered.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // Element and view-action initialization are skipped together when
            // AvoidInitializingElements is set.
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                InitializeViewActions();
            }
            
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// This method is used to process the bound arguments to the action "Detail".
        /// Feel free to customize this method as you like.
        /// </summary>
        protected virtual void ProcessDetailBoundArguments()
        {
        }
							        
        /// <summary>
        /// This method generates and returns the correct link to be rendered when the action "Detail" is invoked. 
        /// </summary>
        protected virtual string GetDetailHyperLink()
        {
            // The link has the same shape as the update link, with the Detail action path and only
            // the Perspective parameter.
            var url = new StringBuilder();
            url.Append("ProcedureProfile/ProcedureProfileCatalogEditTeam/Detail");
                        
            // This dereferences Model, so it relies on GetHyperLink's null check. Example: with
            // the default perspective, the link ends in "?Perspective=DetailTeam".
            url.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            
            return url.ToString();
        } 
        
        /// <summary>
        /// This method generates and returns the correct link to be rendered when any action from this controller is invoked. 
        /// </summary>
        protected override string GetHyperLink()
        {
            // Stays null when Model is null or when InitAction matches none of the four branches
            // below.
            string link = null;
            
            if (Model != null)
            {    
                // The branch is chosen by InitAction, not perspective. Example: a model built by
                // Detail has InitAction.Detail, so it gets GetDetailHyperLink's link even if its
                // perspective was overridden through _currentPerspective.
                if(Model.InitAction == ProcedureProfileCatalogEditTeamInitActionEnum.Create)
                {	
                    link = GetCreateHyperLink();
                }
                else if(Model.InitAction == ProcedureProfileCatalogEditTeamInitActionEnum.Update)
                {	
                    link = GetUpdateHyperLink();
                }
                else if(Model.InitAction == ProcedureProfileCatalogEditTeamInitActionEnum.UpdateFromProcedureWorkflowDossier)
                {	
                    link = GetUpdateFromProcedureWorkflowDossierHyperLink();
                }
                else if(Model.InitAction == ProcedureProfileCatalogEditTeamInitActionEnum.Detail)
                {	
                    link = GetDetailHyperLink();
                }
            }
                       
            return link;
        }   
        
        /// <summary>
        /// Gets the page id for the controller's model instance
        /// </summary>
        protected override string GetPageId()
        {
            // Stays null for a non-null Model whose perspective matches none of the five branches.
            string pageId = null;
            
            if (Model != null)
            { 
                // Each perspective maps to its own fixed page id string; the ids are opaque values
                // used as given.
                if (this.Model.CurrentPerspective == ProcedureProfileCatalogEditTeamPerspectiveEnum.EditTeam)
                {
                    pageId = "10001372";
                }
                else if (this.Model.CurrentPerspective == ProcedureProfileCatalogEditTeamPerspectiveEnum.CreateTeam)
                {
                    pageId = "10001381";
                }
                else if (this.Model.CurrentPerspective == ProcedureProfileCatalogEditTeamPerspectiveEnum.UpdateTeam)
                {
                    pageId = "10001390";
                }
                else if (this.Model.CurrentPerspective == ProcedureProfileCatalogEditTeamPerspectiveEnum.UpdateTeamFromExternal)
                {
                    pageId = "10001406";
                }
                else if (this.Model.CurrentPerspective == ProcedureProfileCatalogEditTeamPerspectiveEnum.DetailTeam)
                {
                    pageId = "10001415";
                }
            }
            else
            {
                // With no Model at all, the id used for the EditTeam perspective is returned.
                pageId = "10001372";
            }
            
            return pageId;
        }
        
        /// <summary>
        /// Gets the package id for the controller's model instance
        /// </summary>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, this stays null both when Model is null and when the perspective
            // matches no branch.
            string packageId = null;
            
            if (Model != null)
            { 
                // Each package id is the prefix "procedure.profile." followed by the page id
                // GetPageId returns for the same perspective, so the two methods must be changed
                // together to stay consistent.
                if (this.Model.CurrentPerspective == ProcedureProfileCatalogEditTeamPerspectiveEnum.EditTeam)
                {
                    packageId = "procedure.profile.10001372";
                }
                else if (this.Model.CurrentPerspective == ProcedureProfileCatalogEditTeamPerspectiveEnum.CreateTeam)
                {
                    packageId = "procedure.profile.10001381";
                }
                else if (this.Model.CurrentPerspective == ProcedureProfileCatalogEditTeamPerspectiveEnum.UpdateTeam)
                {
                    packageId = "procedure.profile.10001390";
                }
                else if (this.Model.CurrentPerspective == ProcedureProfileCatalogEditTeamPerspectiveEnum.UpdateTeamFromExternal)
                {
                    packageId = "procedure.profile.10001406";
                }
                else if (this.Model.CurrentPerspective == ProcedureProfileCatalogEditTeamPerspectiveEnum.DetailTeam)
                {
                    packageId = "procedure.profile.10001415";
                }
            }
            
            return packageId;
        }
        

        /// <summary>
        /// Please check the documentation in the interface.
        /// </summary>       
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RemoveUsersDocumentAccess(string grdUsersDocumentAccessGridSelection)
        {
            // This POST action does not build a new model; it applies the grid selection to the
            // existing Model, and only when ModelStorageEnabled is set.
            if (this.ModelStorageEnabled)
            {
                    
                // The selection must be applied before the credit check and Internal call, so the
                // before-meta-action and Internal method already see the updated selection.
                this.ProcessRemoveUsersDocumentAccessSelectionArguments(grdUsersDocumentAccessGridSelection);    
                
                this.UpdateCurrentContextUrl();
            }
			
			// As in the other actions, this EmptyResult is what a failed AJAX request receives.
			ActionResult result = new EmptyResult();
            
            // The credit check and the crediting key follow the same pattern as the other actions,
            // with ScreenCode prefixed only when recording.
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogEditTeam.RemoveUsersDocumentAccess"))
            {
                if (this.ExecuteBeforeActionMetaAction("RemoveUsersDocumentAccess"))
                {
                    // The Internal method only renders; whatever this action does to the selection
                    // happens in the selection hook or the meta-actions around this call.
                    result = this.RemoveUsersDocumentAccessInternal();
                    
                    // The after-meta-action runs after rendering, while the selection applied
                    // earlier is still on the model.
                    this.ExecuteAfterActionMetaAction("RemoveUsersDocumentAccess");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureProfileCatalogEditTeam.RemoveUsersDocumentAccess", "ProcedureProfileCatalogEditTeam", "BusinessLine");
                    }
                }
                else
                {
                    // A failed before-action still leaves the parsed selection on the model,
                    // because it was applied before this check.
                    this.AddExecuteBeforeActionFailedMessage("RemoveUsersDocumentAccess");
                   
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);  
                    }
                    
                }
            }
            else
            {
                // Insufficient credits likewise leave the applied selection on the model.
                this.AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);  
                }
                
            }
			
            return result;              
        }

        /// <summary>
        /// This method is used for the action "ProcedureProfileCatalogEditTeam.RemoveUsersDocumentAccess".
        /// Please check the documentation in the interface.
        /// </summary>
        protected virtual ActionResult RemoveUsersDocumentAccessInternal()
        {
            
            // Unlike the Detail and update Internal methods, there is no InitModel call, redirect
            // check or AvoidInitializingElements test here; elements and view actions are always
            // initialized.
            this.InitializeElements();
            InitializeViewActions();
            
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// This method is used to process the bound arguments to the action "RemoveUsersDocumentAccess".
        /// Feel free to customize this method as you like.
        /// </summary>
        protected virtual void ProcessRemoveUsersDocumentAccessSelectionArguments(string grdUsersDocumentAccessGridSelection)
        {
            // The raw selection string goes through ParseGridSelection, and the parsed list
            // replaces the value of Model.SelectedUsersDocumentAccess. This line throws if Model
            // is null.
            this.Model.SelectedUsersDocumentAccess.SetValueFromSelectionList(this.ParseGridSelection(grdUsersDocumentAccessGridSelection));
        }
                																																														
							    
        /// <summary>
        /// Please check the documentation in the interface.
        /// </summary>       
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CreateUsersGroup()
        {
            
			// There are no arguments and no ModelStorageEnabled block, so the action goes straight
			// to the credit check with the existing Model.
			ActionResult result = new EmptyResult();
            
            // This uses the same credit key pattern as the other actions:
            // "ProcedureProfileCatalogEditTeam.CreateUsersGroup" for the check.
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogEditTeam.CreateUsersGroup"))
            {
                if (this.ExecuteBeforeActionMetaAction("CreateUsersGroup"))
                {
                    // The Internal method always initializes elements and view actions and renders
                    // the view.
                    result = this.CreateUsersGroupInternal();
                    
                    this.ExecuteAfterActionMetaAction("CreateUsersGroup");
                    // A credit is recorded only when the action is judged successful after the
                    // after-meta-action.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureProfileCatalogEditTeam.CreateUsersGroup", "ProcedureProfileCatalogEditTeam", "BusinessLine");
                    }
                }
                else
                {
                    // A failed before-action adds a message, with a re-render only for non-AJAX
                    // requests.
                    this.AddExecuteBeforeActionFailedMessage("CreateUsersGroup");
                   
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);  
                    }
                    
                }
            }
            else
            {
                // Insufficient credits add a message, with a re-render only for non-AJAX requests.
                this.AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);  
                }
                
            }
			
            return result;              
        }

        /// <summary>
        /// This method is used for the action "ProcedureProfileCatalogEditTeam.CreateUsersGroup".
        /// Please check the documentation in the interface.
        /// </summary>
        protected virtual ActionResult CreateUsersGroupInternal()
        {
            
            // There is no model initialization or redirect check here; the view is built from the
            // Model the controller already holds.
            this.InitializeElements();
            InitializeViewActions();
            
            return View(ViewName, Model);
        }
        										        
																		    
        /// <summary>
        /// Please check the documentation in the interface.
        /// </summary>       
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnUsersGroupCreated(string teamModelKey)
        {
            // The key is stored in a field so the parameterless
            // ProcessOnUsersGroupCreatedBoundArguments can read it; it is stored even when
            // ModelStorageEnabled is false.
            this._onUsersGroupCreatedTeamModelKey = teamModelKey;
                
            // No new model is built here; when ModelStorageEnabled is set, only the bound-argument
            // hook runs and the context URL is refreshed.
            if (this.ModelStorageEnabled)
            {
                this.ProcessOnUsersGroupCreatedBoundArguments();    
                
                this.UpdateCurrentContextUrl();
            }
			
			// This EmptyResult is returned to AJAX requests on the failure paths.
			ActionResult result = new EmptyResult();
            
            // This action follows the same credit gate as the others, with its own action name in
            // the key.
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogEditTeam.OnUsersGroupCreated"))
            {
                if (this.ExecuteBeforeActionMetaAction("OnUsersGroupCreated"))
                {
                    // The Internal method renders the existing Model; the after-meta-action
                    // follows it.
                    result = this.OnUsersGroupCreatedInternal();
                    
                    this.ExecuteAfterActionMetaAction("OnUsersGroupCreated");
                    // Success here triggers the ScreenCode-prefixed credit record.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureProfileCatalogEditTeam.OnUsersGroupCreated", "ProcedureProfileCatalogEditTeam", "BusinessLine");
                    }
                }
                else
                {
                    // A before-action failure adds a message, then a non-AJAX re-render follows.
                    this.AddExecuteBeforeActionFailedMessage("OnUsersGroupCreated");
                   
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);  
                    }
                    
                }
            }
            else
            {
                // An insufficient-credit failure adds a message, then a non-AJAX re-render
                // follows.
                this.AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);  
                }
                
            }
			
            return result;              
        }

        /// <summary>
        /// This method is used for the action "ProcedureProfileCatalogEditTeam.OnUsersGroupCreated".
        /// Please check the documentation in the interface.
        /// </summary>
        protected virtual ActionResult OnUsersGroupCreatedInternal()
        {
            
            // Elements and view actions are initialized unconditionally before rendering.
            this.InitializeElements();
            InitializeViewActions();
            
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// This method is used to process the bound arguments to the action "OnUsersGroupCreated".
        /// Please check the documentation in the interface.
        /// </summary>
        protected virtual void ProcessOnUsersGroupCreatedBoundArguments()
        {
        }                
								        
        /// <summary>
        /// Please check the documentation in the interface.
        /// </summary>       
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnUsersGroupUpdated(string usersGroupModelKey)
        {
            // The key is kept in a field for the parameterless bound-argument hook, as in
            // OnUsersGroupCreated.
            this._onUsersGroupUpdatedUsersGroupModelKey = usersGroupModelKey;
                
            // Only the hook and the context URL refresh run here; the Model itself is not rebuilt.
            if (this.ModelStorageEnabled)
            {
                this.ProcessOnUsersGroupUpdatedBoundArguments();    
                
                this.UpdateCurrentContextUrl();
            }
			
			// AJAX requests that fail a check receive this EmptyResult.
			ActionResult result = new EmptyResult();
            
            // The credit gate is keyed by "ProcedureProfileCatalogEditTeam.OnUsersGroupUpdated".
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogEditTeam.OnUsersGroupUpdated"))
            {
                if (this.ExecuteBeforeActionMetaAction("OnUsersGroupUpdated"))
                {
                    // The after-meta-action runs right after this render.
                    result = this.OnUsersGroupUpdatedInternal();
                    
                    this.ExecuteAfterActionMetaAction("OnUsersGroupUpdated");
                    // A credit is recorded only on success.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureProfileCatalogEditTeam.OnUsersGroupUpdated", "ProcedureProfileCatalogEditTeam", "BusinessLine");
                    }
                }
                else
                {
                    // The failure message comes first, then a re-render for non-AJAX requests.
                    this.AddExecuteBeforeActionFailedMessage("OnUsersGroupUpdated");
                   
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);  
                    }
                    
                }
            }
            else
            {
                // The insufficient-credit message comes first, then a re-render for non-AJAX
                // requests.
                this.AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);  
                }
                
            }
			
            return result;              
        }

        /// <summary>
        /// This method is used for the action "ProcedureProfileCatalogEditTeam.OnUsersGroupUpdated".
        /// Please check the documentation in the interface.
        /// </summary>
        protected virtual ActionResult OnUsersGroupUpdatedInternal()
        {
            
            // The view is rendered from the current Model with no model initialization step.
            this.InitializeElements();
            InitializeViewActions();
            
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// This method is used to process the bound arguments to the action "OnUsersGroupUpdated".
        /// Please check the documentation in the interface.
        /// </summary>
        protected virtual void ProcessOnUsersGroupUpdatedBoundArguments()
        {
        }                
								        
        /// <summary>
        /// Please check the documentation in the interface.
        /// </summary>       
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult EditUsersGroup(string usersGroupUId)
        {
            // usersGroupUId is stored in a field because ProcessEditUsersGroupBoundArguments takes
            // no parameters.
            this._editUsersGroupUsersGroupUId = usersGroupUId;
                
            // When ModelStorageEnabled is false, the hook and the URL refresh are skipped, but the
            // field above is still set.
            if (this.ModelStorageEnabled)
            {
                this.ProcessEditUsersGroupBoundArguments();    
                
                this.UpdateCurrentContextUrl();
            }
			
			// This is the default result for AJAX failures.
			ActionResult result = new EmptyResult();
            
            // The credit check uses the action-specific key without ScreenCode.
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogEditTeam.EditUsersGroup"))
            {
                if (this.ExecuteBeforeActionMetaAction("EditUsersGroup"))
                {
                    // The Internal method renders the existing Model, and the after-meta-action
                    // follows.
                    result = this.EditUsersGroupInternal();
                    
                    this.ExecuteAfterActionMetaAction("EditUsersGroup");
                    // The crediting call runs only when the action succeeded.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureProfileCatalogEditTeam.EditUsersGroup", "ProcedureProfileCatalogEditTeam", "BusinessLine");
                    }
                }
                else
                {
                    // A failed before-action adds a message and re-renders only for non-AJAX
                    // requests.
                    this.AddExecuteBeforeActionFailedMessage("EditUsersGroup");
                   
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);  
                    }
                    
                }
            }
            else
            {
                // Insufficient credits add a message and re-render only for non-AJAX requests.
                this.AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);  
                }
                
            }
			
            return result;              
        }

        /// <summary>
        /// This method is used for the action "ProcedureProfileCatalogEditTeam.EditUsersGroup".
        /// Please check the documentation in the interface.
        /// </summary>
        protected virtual ActionResult EditUsersGroupInternal()
        {
            
            // Elements and view actions are always initialized here; there is no
            // AvoidInitializingElements check.
            this.InitializeElements();
            InitializeViewActions();
            
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// This method is used to process the bound arguments to the action "EditUsersGroup".
        /// Please check the documentation in the interface.
        /// </summary>
        protected virtual void ProcessEditUsersGroupBoundArguments()
        {
        }                
								        
        /// <summary>
        /// Please check the documentation in the interface.
        /// </summary>       
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RemoveUsersGroup(string usersGroupUId)
        {
            // usersGroupUId is kept in a field for the parameterless
            // ProcessRemoveUsersGroupBoundArguments.
            this._removeUsersGroupUsersGroupUId = usersGroupUId;
                
            // Only the hook and the context URL refresh run under ModelStorageEnabled; no model is
            // built.
            if (this.ModelStorageEnabled)
            {
                this.ProcessRemoveUsersGroupBoundArguments();    
                
                this.UpdateCurrentContextUrl();
            }
			
			// AJAX requests that fail a check receive this EmptyResult.
			ActionResult result = new EmptyResult();
            
            // The credit gate is keyed by "ProcedureProfileCatalogEditTeam.RemoveUsersGroup".
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogEditTeam.RemoveUsersGroup"))
            {
                if (this.ExecuteBeforeActionMetaAction("RemoveUsersGroup"))
                {
                    // The Internal method only renders the view; it does not touch usersGroupUId.
                    result = this.RemoveUsersGroupInternal();
                    
                    this.ExecuteAfterActionMetaAction("RemoveUsersGroup");
                    // A credit is recorded only when the action succeeded.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureProfileCatalogEditTeam.RemoveUsersGroup", "ProcedureProfileCatalogEditTeam", "BusinessLine");
                    }
                }
                else
                {
                    // The before-action failure path adds a message, with a non-AJAX re-render.
                    this.AddExecuteBeforeActionFailedMessage("RemoveUsersGroup");
                   
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);  
                    }
                    
                }
            }
            else
            {
                // The insufficient-credit path adds a message, with a non-AJAX re-render.
                this.AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);  
                }
                
            }
			
            return result;              
        }

        /// <summary>
        /// This method is used for the action "ProcedureProfileCatalogEditTeam.RemoveUsersGroup".
        /// Please check the documentation in the interface.
        /// </summary>
        protected virtual ActionResult RemoveUsersGroupInternal()
        {
            
            // The view is rendered from the current Model after unconditional element and
            // view-action setup.
            this.InitializeElements();
            InitializeViewActions();
            
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// This method is used to process the bound arguments to the action "RemoveUsersGroup".
        /// Please check the documentation in the interface.
        /// </summary>
        protected virtual void ProcessRemoveUsersGroupBoundArguments()
        {
        }                
									        
        /// <summary>
        /// Please check the documentation in the interface.
        /// </summary>       
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnUsersDocumentAccessAdded()
        {
            
			// There are no arguments and no ModelStorageEnabled block; the action goes directly to
			// the credit gate.
			ActionResult result = new EmptyResult();
            
            // The credit gate is keyed by
            // "ProcedureProfileCatalogEditTeam.OnUsersDocumentAccessAdded".
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogEditTeam.OnUsersDocumentAccessAdded"))
            {
                if (this.ExecuteBeforeActionMetaAction("OnUsersDocumentAccessAdded"))
                {
                    // The Internal method renders the existing Model; the after-meta-action
                    // follows.
                    result = this.OnUsersDocumentAccessAddedInternal();
                    
                    this.ExecuteAfterActionMetaAction("OnUsersDocumentAccessAdded");
                    // The ScreenCode-prefixed credit is recorded only on success.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureProfileCatalogEditTeam.OnUsersDocumentAccessAdded", "ProcedureProfileCatalogEditTeam", "BusinessLine");
                    }
                }
                else
                {
                    // A failed before-action adds a message and re-renders for non-AJAX requests
                    // only.
                    this.AddExecuteBeforeActionFailedMessage("OnUsersDocumentAccessAdded");
                   
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);  
                    }
                    
                }
            }
            else
            {
                // Insufficient credits add a message and re-render for non-AJAX requests only.
                this.AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);  
                }
                
            }
			
            return result;              
        }

        /// <summary>
        /// This method is used for the action "ProcedureProfileCatalogEditTeam.OnUsersDocumentAccessAdded".
        /// Please check the documentation in the interface.
        /// </summary>
        protected virtual ActionResult OnUsersDocumentAccessAddedInternal()
        {
            
            // Rendering here always initializes elements and view actions first.
            this.InitializeElements();
            InitializeViewActions();
            
            return View(ViewName, Model);
        }
        
							        
        /// <summary>
        /// Please check the documentation in the interface.
        /// </summary>       
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnUsersGroupsRolesAdded()
        {
            
			// Like OnUsersDocumentAccessAdded, this action has no arguments and no model setup
			// before the credit gate.
			ActionResult result = new EmptyResult();
            
            // The credit gate is keyed by
            // "ProcedureProfileCatalogEditTeam.OnUsersGroupsRolesAdded".
            if (this.HasCreditsToPerformAction("ProcedureProfileCatalogEditTeam.OnUsersGroupsRolesAdded"))
            {
                if (this.ExecuteBeforeActionMetaAction("OnUsersGroupsRolesAdded"))
                {
                    // The Internal method renders the existing Model, then the after-meta-action
                    // runs.
                    result = this.OnUsersGroupsRolesAddedInternal();
                    
                    this.ExecuteAfterActionMetaAction("OnUsersGroupsRolesAdded");
                    // A credit is recorded only when IsActionSuccesful is true.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureProfileCatalogEditTeam.OnUsersGroupsRolesAdded", "ProcedureProfileCatalogEditTeam", "BusinessLine");
                    }
                }
                else
                {
                    // A failed before-action adds a message, with a re-render for non-AJAX
                    // requests.
                    this.AddExecuteBeforeActionFailedMessage("OnUsersGroupsRolesAdded");
                   
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);  
                    }
                    
                }
            }
            else
            {
                // Insufficient credits add a message, with a re-render for non-AJAX requests.
                this.AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);  
                }
                
            }
			
            return result;              
        }

        /// <summary>
        /// This method is used for the action "ProcedureProfileCatalogEditTeam.OnUsersGroupsRolesAdded".
        /// Please check the documentation in the interface.
        /// </summary>
        protected virtual ActionResult OnUsersGroupsRolesAddedInternal()
        {
            
            // Elements and view actions are initialized unconditionally, then ViewName is rendered
            // with the current Model.
            this.InitializeElements();
            InitializeViewActions();
            
            return View(ViewName, Model);
        }
        
    }
}
