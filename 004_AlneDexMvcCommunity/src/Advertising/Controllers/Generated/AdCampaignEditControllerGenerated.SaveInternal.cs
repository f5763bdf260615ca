/*
 * Runs the GET actions of an ad campaign edit screen (Create, Update, CompanySelection,
 * RefreshCompanies) and the SaveAndReturn form post, and derives the screen's link and identifiers
 * from its model. Every action goes through the same gate: check credits, run a before meta-action
 * that can veto, call an overridable *Internal method, run the after meta-action, and charge
 * credits if the action succeeded. When a gate fails, the controller adds a message and re-renders
 * the view, or returns an empty result for AJAX requests. SaveAndReturn first writes the form data
 * into the model and validates the model and six campaign fields. InitModelInternal fills the
 * model from an advertising WCF service. The actions share state through Model,
 * _currentPerspective, _updateId and _refreshCompaniesSelectedTarget.
 */
using System;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Localization;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    /// <summary>Provides access to instances of the AdCampaignEdit UI Screen within the context of this Package.
    /// Controls web navigation and holds user state in its UI model.</summary>
    public abstract partial class AdCampaignEditControllerGenerated : CommunityControllerBase<AdCampaignEditModel>
    {
        /*Default Action*/

		/// <summary>Hides the method inserted in the design to override MVC behaviour.</summary>
		///<param name="frmData">Form data sent during the invocation of the action</param>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            // The default body does no saving; it only rebuilds the page elements and re-renders
            // the current view with the model, so an override decides what Save really does.
            this.InitializeElements();
            return View(this.ViewName, this.Model);

        }

		/// <summary>Hides the method inserted in the design to validate ValueNodes of UI model.</summary>
        protected virtual void AddValidationNodesForSave()
        {

        }
	
		/// <summary>Handles invocations to the Save action.</summary>
		///<param name="frmData">Form data sent during the invocation of the action</param>
        public ActionResult SaveAndReturn(FormCollection frmData)
        {
			
			// A model is built here only when model storage is off and none exists yet, so the
			// form values have somewhere to go; with storage on, the existing Model is used as it
			// is.
			if (!ModelStorageEnabled && this.Model == null)
			{
			    InitializeModel();
			}
			
			// Submitted form values are written into the model's value nodes before any check, so
			// the validation below sees the new data.
			UpdateValueNodes(frmData);
            // This hook is currently empty but stays in the sequence straight after binding.
            this.MainFormUpdateReferenceDataVersionNorm();
            

            // Field validation runs only if binding left the model valid; otherwise control goes
            // to the invalid branch further down.
            if (this.Model.IsValid)
            {
                /* Implementação predefinida do Action */


    using (NodeValidationContext modelsToValidate = new NodeValidationContext())
    {
                            // The campaign's Name, StartDate, EndDate, PlafondValue, Target and
                            // PlafondCurrencyCode nodes are queued for validation;
                            // CurrentCampaign.Value must be non-null here or these accesses throw.
                            modelsToValidate.AddNode(this.Model.CurrentCampaign.Value.Name);
                    modelsToValidate.AddNode(this.Model.CurrentCampaign.Value.StartDate);
                    modelsToValidate.AddNode(this.Model.CurrentCampaign.Value.EndDate);
                    modelsToValidate.AddNode(this.Model.CurrentCampaign.Value.PlafondValue);
                    modelsToValidate.AddNode(this.Model.CurrentCampaign.Value.Target);
                    modelsToValidate.AddNode(this.Model.CurrentCampaign.Value.PlafondCurrencyCode);
        
        
        // Derived classes can queue extra nodes through this hook before any validation runs.
        this.AddValidationNodesForSaveAndReturn();

        // Model-level validation runs first; the per-node checks below run only when it passes.
        bool hasErrors = !this.Model.Validate();

        if (!hasErrors)
        {
            foreach (var validateNode in modelsToValidate.Nodes)
            {
                // Each queued node validates itself, and its messages are copied onto the model so
                // the view can show them.
                var nodeValid = validateNode.Validate();

                // A failing node counts as an error only when it has a non-null
                // ValidationMessages. For example, if Name fails with messages and EndDate fails
                // with null messages, only Name sets hasErrors.
                if (!nodeValid && validateNode.ValidationMessages != null)
                {
                    hasErrors = true;
                    this.Model.AddValidationMessages(validateNode.ValidationMessages);
                }
            }

            // IsValid is written only on this path, after model validation passed, and it reflects
            // the node results.
            this.Model.IsValid = !hasErrors;
        }

    }

            }

            
            // IsValid is read again because the validation block above may have set it to false.
            if (this.Model.IsValid)
            {
                // The empty result is what an AJAX request receives when a credit or meta-action
                // gate fails, because only non-AJAX paths replace it with a view.
                var result = new EmptyResult() as ActionResult;

                // The credit check is keyed by screen and action, using the same
                // "AdCampaignEdit.<Action>" pattern as the other actions.
                if (this.HasCreditsToPerformAction("AdCampaignEdit.SaveAndReturn"))
                {
                    // A false return from the before meta-action vetoes the action, so neither
                    // SaveAndReturnInternal nor the after meta-action runs.
                    if (this.ExecuteBeforeActionMetaAction("SaveAndReturn"))
                    {
                        result = this.SaveAndReturnInternal(frmData);
                        
                        // The after meta-action runs after the internal result is produced and
                        // before success is checked, whatever that result is.
                        this.ExecuteAfterActionMetaAction("SaveAndReturn");
                        
                        if (this.IsActionSuccesful())
                        {
                            // Credits are charged only when IsActionSuccesful reports success; the
                            // key starts with ScreenCode, so a ScreenCode of "S" gives
                            // "S.AdCampaignEdit.SaveAndReturn".
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdCampaignEdit.SaveAndReturn", "AdCampaignEdit", "Community");
                        }
                        
                    }
                    else
                    {
                        // The veto is reported as a message on the model so the re-rendered view
                        // can display it.
                        this.AddExecuteBeforeActionFailedMessage("SaveAndReturn");
		        	
                        // Only full-page requests get the form redrawn; AJAX callers keep the
                        // empty result.
                        if (!this.Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            result = View(this.ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    // Missing credits are reported the same way as a veto: a message, plus a
                    // re-render for non-AJAX requests.
                    this.AddCreditsInsufficientMessage();

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }

                return result;
            }
            else
            {
                // An invalid AJAX post gets an empty response, and the validation messages stay on
                // the model.
                if (this.Request.IsAjaxRequest())
                {            
                    return new EmptyResult();
                }   
                
                // Elements are rebuilt before the view is rendered so the redrawn form has its
                // page elements.
                this.InitializeElements();
                return View(this.ViewName, this.Model);
            }
        }

		/// <summary>Hides the method inserted in the design to override MVC behaviour.</summary>
		///<param name="frmData">Form data sent during the invocation of the action</param>
        protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            // The default implementation only re-renders the screen; overrides supply the real
            // save-and-return behaviour.
            this.InitializeElements();
            return View(this.ViewName, this.Model);

        }

		/// <summary>Hides the method inserted in the design to validate ValueNodes of UI model.</summary>
        protected virtual void AddValidationNodesForSaveAndReturn()
        {

        }

		/// <summary>Used to associate name/value pairs to UI model from a form data collection.</summary>
		/// <param name="frmData">Form data sent during the invocation of the action</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        
        }

        /* Update Anchor Versions */

        private void MainFormUpdateReferenceDataVersionNorm()
        {
            // -- No dynamic anchor configured
        }
        /// <summary>
        /// This is an empty placeholder for extensible-attribute updates.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {

            // -- No dynamic anchor configured
        }
        /*Model instantiation*/

		/// <summary>Creates the UI model use by this Controller.</summary>
        protected override AdCampaignEditModel CreateModel()
        {
            // The model is built from whatever init action and perspective fields are set at the
            // moment of the call.
            return new AdCampaignEditModel(this._currentInitAction, this._currentPerspective);
        }

        /*Actions*/

        /// <summary>Handles the invocation for the Create action.</summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {

            // With storage on, Create always replaces any stored model with a fresh one, and the
            // perspective defaults to Create when none was supplied.
            if (this.ModelStorageEnabled)
            {
                // The steps run in a fixed order: before hook, construction, after hook, attribute
                // setup, then default values, so defaults are applied to an already set-up model.
                this.BeforeModelInstanciation();

                this.Model = new AdCampaignEditModel(AdCampaignEditInitActionEnum.Create, this._currentPerspective.HasValue ? this._currentPerspective.Value : AdCampaignEditPerspectiveEnum.Create);

                this.AfterModelInstanciation();

                this.InitializeModelAttributes();

                this.SetModelDefaultValues();
            }

             
            // From here on Create uses the same credit and meta-action gate as SaveAndReturn.
            var result = new EmptyResult() as ActionResult;

            if (this.HasCreditsToPerformAction("AdCampaignEdit.Create"))
            {
                if (this.ExecuteBeforeActionMetaAction("Create"))
                {
                    result = this.CreateInternal();
                    
                    this.ExecuteAfterActionMetaAction("Create");
                    
                    if (this.IsActionSuccesful())
                    {
                        // The credit key is ScreenCode followed by ".AdCampaignEdit.Create".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdCampaignEdit.Create", "AdCampaignEdit", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Create");
			        
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            return result;
        }

		/// <summary>Hides the Create action, to account for changes done in the Create action.</summary>
        protected virtual ActionResult CreateInternal()
        {
            // Initializes the model's data before any rendering.
            this.InitModel();
                        
            // If initialization started a redirect, an empty result is returned so that no view is
            // rendered over the redirect.
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // AvoidInitializingElements lets a caller skip setting up the page elements and view
            // actions, while the view is still returned.
            if(!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

			return View(this.ViewName, this.Model);

        }

        /// <summary>
        /// The link depends on Model being non-null; with perspective Create it becomes
        /// "Advertising/AdCampaignEdit/Create?Perspective=Create", since the enum formats as its
        /// name.
        /// </summary>
        protected virtual string GetCreateHyperLink()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("Advertising/AdCampaignEdit/Create");
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return sb.ToString();
        }

        /// <summary>Handles the invocation for the Update action.</summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(long? id)
        {
            // The id is stored before the model is built, so the bound-argument hook and
            // initialization can read it; a null id is passed through unchanged.
            this._updateId = id;

            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();

                // The Update action defaults to the Update perspective when none was supplied.
                this.Model = new AdCampaignEditModel(AdCampaignEditInitActionEnum.Update, this._currentPerspective.HasValue ? this._currentPerspective.Value : AdCampaignEditPerspectiveEnum.Update);

                this.AfterModelInstanciation();

                this.InitializeModelAttributes();
// The bound-argument hook runs after attribute setup and before default values.
this.ProcessUpdateBoundArguments();

                this.SetModelDefaultValues();

                // The context URL is refreshed only after the new model is fully set up.
                this.UpdateCurrentContextUrl();
            }

             
            var result = new EmptyResult() as ActionResult;

            if (this.HasCreditsToPerformAction("AdCampaignEdit.Update"))
            {
                if (this.ExecuteBeforeActionMetaAction("Update"))
                {
                    // The Update action follows the same gate as Create, with "Update" as the
                    // action name and credit key.
                    result = this.UpdateInternal();
                    
                    this.ExecuteAfterActionMetaAction("Update");
                    
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdCampaignEdit.Update", "AdCampaignEdit", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Update");
			        
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            return result;
        }

		/// <summary>Hides the Update action, to account for changes done in the Update action.</summary>
        protected virtual ActionResult UpdateInternal()
        {
            this.InitModel();
                        
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if(!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

			return View(this.ViewName, this.Model);

        }

        /// <summary>
        /// This is an empty hook for mapping Update's arguments, such as _updateId, onto the model.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
        }

        /// <summary>
        /// The Update link carries only the perspective; the id is not part of it.
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("Advertising/AdCampaignEdit/Update");
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return sb.ToString();
        }

        /// <summary>Handles the invocation for the CompanySelection action.</summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CompanySelection()
        {

            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();

                // CompanySelection defaults to the Default perspective, not to one named after the
                // action.
                this.Model = new AdCampaignEditModel(AdCampaignEditInitActionEnum.CompanySelection, this._currentPerspective.HasValue ? this._currentPerspective.Value : AdCampaignEditPerspectiveEnum.Default);

                this.AfterModelInstanciation();

                this.InitializeModelAttributes();

                this.SetModelDefaultValues();
            }

             
            var result = new EmptyResult() as ActionResult;

            if (this.HasCreditsToPerformAction("AdCampaignEdit.CompanySelection"))
            {
                if (this.ExecuteBeforeActionMetaAction("CompanySelection"))
                {
                    result = this.CompanySelectionInternal();
                    
                    this.ExecuteAfterActionMetaAction("CompanySelection");
                    
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdCampaignEdit.CompanySelection", "AdCampaignEdit", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("CompanySelection");
			        
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            return result;
        }

		/// <summary>Hides the CompanySelection action, to account for changes done in the CompanySelection action.</summary>
        protected virtual ActionResult CompanySelectionInternal()
        {
            // The model is initialized, then the method stops early on a redirect, the same way as
            // Create and Update.
            this.InitModel();
                        
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if(!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

			return View(this.ViewName, this.Model);

        }

        /// <summary>
        /// The link has the form
        /// "Advertising/AdCampaignEdit/CompanySelection?Perspective=&lt;name&gt;" and needs a
        /// non-null Model.
        /// </summary>
        protected virtual string GetCompanySelectionHyperLink()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("Advertising/AdCampaignEdit/CompanySelection");
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return sb.ToString();
        }

        /// <summary>
        /// This returns null when there is no model or when InitAction is none of the three listed
        /// actions.
        /// </summary>
        protected override string GetHyperLink() 
        {
            string hyperLink = null;


            if (this.Model != null)
            {
                if (this.Model.InitAction == AdCampaignEditInitActionEnum.Create)
                {
                    hyperLink = GetCreateHyperLink();
                }
                else if (this.Model.InitAction == AdCampaignEditInitActionEnum.Update)
                {
                    hyperLink = GetUpdateHyperLink();
                }
                else if (this.Model.InitAction == AdCampaignEditInitActionEnum.CompanySelection)
                {
                    hyperLink = GetCompanySelectionHyperLink();
                }
            
            
            }

            return hyperLink;
        }

        /// <summary>
        /// Each known perspective maps to a fixed page id. With no model, the id for Default is
        /// used; an unlisted perspective gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;

            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == AdCampaignEditPerspectiveEnum.Default)
                {
                    pageId = "12000863";
                }
                else if (this.Model.CurrentPerspective == AdCampaignEditPerspectiveEnum.Create)
                {
                    pageId = "12000872";
                }
                else if (this.Model.CurrentPerspective == AdCampaignEditPerspectiveEnum.Update)
                {
                    pageId = "12000881";
                }
            
            }
            else
            {
                    pageId = "12000863";
            }

            return pageId;
        }
        
        /// <summary>
        /// Each package id is "advertising." followed by the page id for the same perspective.
        /// Unlike GetPageId, this returns null when there is no model.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;

            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == AdCampaignEditPerspectiveEnum.Default)
                {
                    packageId = "advertising.12000863";
                }
                else if (this.Model.CurrentPerspective == AdCampaignEditPerspectiveEnum.Create)
                {
                    packageId = "advertising.12000872";
                }
                else if (this.Model.CurrentPerspective == AdCampaignEditPerspectiveEnum.Update)
                {
                    packageId = "advertising.12000881";
                }
            
            }

            return packageId;
        }
        /// <summary>Handles the invocation for the RefreshCompanies action.</summary>
		///<param name="selectedTarget">Parameter to the RefreshCompanies action</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefreshCompanies(int? selectedTarget)
        {
            // The selected target is stored before anything else runs. No new model is built here,
            // so this action works on the model already held.
            this._refreshCompaniesSelectedTarget = selectedTarget;

            if (this.ModelStorageEnabled)
            {
                // With storage on, the bound-argument hook maps the target onto the model before
                // the context URL is refreshed.
                this.ProcessRefreshCompaniesBoundArguments();

                this.UpdateCurrentContextUrl();
            }

             
            var result = new EmptyResult() as ActionResult;

            if (this.HasCreditsToPerformAction("AdCampaignEdit.RefreshCompanies"))
            {
                if (this.ExecuteBeforeActionMetaAction("RefreshCompanies"))
                {
                    result = this.RefreshCompaniesInternal();
                    
                    this.ExecuteAfterActionMetaAction("RefreshCompanies");
                    
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdCampaignEdit.RefreshCompanies", "AdCampaignEdit", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RefreshCompanies");
			        
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }

            return result;
        }

		/// <summary>Hides the RefreshCompanies action, to account for changes done in the RefreshCompanies action.</summary>
        protected virtual ActionResult RefreshCompaniesInternal()
        {
			// Unlike the other *Internal methods, this does not call InitModel and does not check
			// for a redirect; it only rebuilds elements and view actions and re-renders.
			this.InitializeElements();
            this.InitializeViewActions();

			return View(this.ViewName, this.Model);

        }

        /// <summary>
        /// This is an empty hook for applying _refreshCompaniesSelectedTarget to the model.
        /// </summary>
        protected virtual void ProcessRefreshCompaniesBoundArguments()
        {
        }

        /*Method for Model Initialization*/
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, the service is not called and the model is
            // left untouched.
            if (!this.AvoidCallingInitTransaction)
            {
                      AlneDex.Services.Community.Contracts.Advertising.InitAdCampaignEditModelResponseMessage _response = null;
            /*Caller da mensagem de InitMessage*/
            using (AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient wcfClient = new AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient())
            {
                // The request is created from the current user context, and
                // FillInitModelRequestMessage adds the screen-specific fields before it is sent.
                AlneDex.Services.Community.Contracts.Advertising.InitAdCampaignEditModelRequestMessage _request = new AlneDex.Services.Community.Contracts.Advertising.InitAdCampaignEditModelRequestMessage(this.CurrentUserContext);
                this.FillInitModelRequestMessage(_request);
            
                // A fault thrown by the service call leaves this method before FillModel runs.
                _response = wcfClient.InitAdCampaignEditModel(_request);
            }
            // The response is applied after the using block has disposed the client, so FillModel
            // works only on the returned message.
            this.FillModel(_response);
            // The page name is written after FillModel, as the last value set here, from the
            // screen label looked up for ScreenCode.
            this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, @"AdCampaign Edit"));
            }
        }
    }
    }
