// Ce Fichier est généré...
//
// Aucune modification ne doit être faite sur ce fichier.
// La création de ce fichier est reliée à une version de MetaModèle.
// Lorsque le MetaModèle est modifié, toutes les modifications apportées à ce fichier seront perdues.
//
// Pour apporter des modifications, vous devez créer à la racine un autre fichier qui hérite de cet objet.
// Il vous faut ensuite surcharger la méthode virtual représentant les modifications à apporter.

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using System;
using System.Web.Mvc;
using System.Text;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class EvaluationConfigEditControllerGenerated:ProcedureDocumentControllerBaseBase<EvaluationConfigEditModel>
    {

		/// <summary>
		/// Method called when AddRule is invoked.
		/// AddRule
		/// Type:Creation
		/// </summary>
        [AcceptVerbs(HttpVerbs.Get|HttpVerbs.Post) ]
        public ActionResult AddRule(
        FormCollection frmData
        )
        {

            // The model is only built here when model storage is off and no model exists yet; with
            // storage on, or with a model already present, the existing instance is reused and the
            // posted values are applied to it.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
				InitializeModel(false, null, null, null);
			}
			// UpdateValueNodes receives the posted form before the credit and meta-action checks
			// run, so whatever it changes on the model stays in effect even when the action is
			// later refused and the page is re-rendered.
			UpdateValueNodes(frmData);

            
            // Request.Form returns null for a missing field, and Convert.ToString(string) hands
            // that value back unchanged, so the stored field is null when the client does not post
            // it. It is kept on the controller instance rather than passed to AddRuleInternal, so
            // only code reading that field sees it.
            _addRuleViewModelsDataJSONStringEvaluation = Convert.ToString(this.Request.Form["viewModelsDataJSONStringEvaluation"]);
            
			this.MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult is the fallback response: an Ajax request that fails the credit or
            // before-action check keeps it and gets no body, while a normal request replaces it
            // with the full view.
            ActionResult retVal = new EmptyResult();

            // The credit check uses the bare key "EvaluationConfigEdit.AddRule", but the charge
            // below prefixes ScreenCode. With ScreenCode "S", the check reads
            // "EvaluationConfigEdit.AddRule" and the charge writes
            // "S.EvaluationConfigEdit.AddRule".
            if(HasCreditsToPerformAction("EvaluationConfigEdit.AddRule"))
            {

                // A false result from the before-action meta action vetoes the call:
                // AddRuleInternal, the after-action meta action and the credit charge are all
                // skipped.
                if (this.ExecuteBeforeActionMetaAction("AddRule"))
                {
                    // The real work lives in the virtual AddRuleInternal, so a derived controller
                    // can change the action while keeping the credit and meta-action gating around
                    // it.
                    retVal = this.AddRuleInternal(
                    frmData
                    );
                    // The after-action meta action runs whenever the internal method ran,
                    // successful or not. It runs before IsActionSuccesful is read, so it can still
                    // affect the success state used for charging.
                    this.ExecuteAfterActionMetaAction("AddRule");
                    // Credits are charged only after a successful run. A refused or failed action
                    // costs nothing.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationConfigEdit.AddRule", "EvaluationConfigEdit", "BusinessLine");
                    }
                }
                else
                {
                    // A vetoed action records a message. Only non-Ajax requests re-render the
                    // page, after InitializeElements prepares what the surrounding views need.
                    this.AddExecuteBeforeActionFailedMessage("AddRule");
                    if(!this.Request.IsAjaxRequest())
                    {

  	                /*
	                ** The surrounding views render the model.
	                */
	                this.InitializeElements();

                    // this.View(string, object) resolves to the MVC Controller overload, not to
                    // this class's View(long?) action, because it passes two arguments.
                    retVal = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits skip the before and after meta actions entirely. Only a
                // message is added, and the page is re-rendered for non-Ajax requests.
                this.AddCreditsInsufficientMessage();
                if(!this.Request.IsAjaxRequest())
                {
	                /*
	                ** The surrounding views render the model.
	                */
	                this.InitializeElements();

                    retVal = this.View(this.ViewName, this.Model);
                }
            }

            return retVal;
        }

		/// <summary>
		/// By default the posted form is ignored here and the current model is simply re-rendered.
		/// Overrides receive frmData for any extra processing.
		/// </summary>
		protected virtual ActionResult AddRuleInternal(
        FormCollection frmData
        )
        {
	        /*
	        ** The surrounding views render the model.
	        */
	        this.InitializeElements();

            return this.View(this.ViewName, this.Model);
        }
		
		/// <summary>
		/// Method called when AddItemUnder is invoked.
		/// AddItemUnder
		/// Type:Creation
		/// </summary>
        [AcceptVerbs(HttpVerbs.Get|HttpVerbs.Post) ]
        public ActionResult AddItemUnder(
        FormCollection frmData
        )
        {

            // AddItemUnder follows the same sequence as AddRule: obtain the model, apply the
            // posted form, capture the raw JSON field, then gate on credits and the before-action
            // meta action.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
				InitializeModel(false, null, null, null);
			}
			UpdateValueNodes(frmData);

            
            // The same form field as AddRule is read, but into a separate field, so each action's
            // captured value is kept apart.
            _addItemUnderViewModelsDataJSONStringEvaluation = Convert.ToString(this.Request.Form["viewModelsDataJSONStringEvaluation"]);
            
			this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult retVal = new EmptyResult();

            // Both the check key and the charge key use the AddItemUnder action name; the charge
            // key again carries the ScreenCode prefix.
            if(HasCreditsToPerformAction("EvaluationConfigEdit.AddItemUnder"))
            {

                if (this.ExecuteBeforeActionMetaAction("AddItemUnder"))
                {
                    // Same delegation pattern: the virtual internal method does the work, and the
                    // public method only decides whether it runs and whether credits are charged.
                    retVal = this.AddItemUnderInternal(
                    frmData
                    );
                    this.ExecuteAfterActionMetaAction("AddItemUnder");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationConfigEdit.AddItemUnder", "EvaluationConfigEdit", "BusinessLine");
                    }
                }
                else
                {
                    // As with AddRule, an Ajax request that is refused here gets an empty response
                    // with only the message recorded.
                    this.AddExecuteBeforeActionFailedMessage("AddItemUnder");
                    if(!this.Request.IsAjaxRequest())
                    {

  	                /*
	                ** The surrounding views render the model.
	                */
	                this.InitializeElements();

                    retVal = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // The credit shortfall branch behaves the same as the veto branch, except that no
                // meta action runs.
                this.AddCreditsInsufficientMessage();
                if(!this.Request.IsAjaxRequest())
                {
	                /*
	                ** The surrounding views render the model.
	                */
	                this.InitializeElements();

                    retVal = this.View(this.ViewName, this.Model);
                }
            }

            return retVal;
        }

		/// <summary>
		/// The default implementation does not touch frmData; it re-renders the model as updated by
		/// UpdateValueNodes in the public method.
		/// </summary>
		protected virtual ActionResult AddItemUnderInternal(
        FormCollection frmData
        )
        {
	        /*
	        ** The surrounding views render the model.
	        */
	        this.InitializeElements();

            return this.View(this.ViewName, this.Model);
        }
		
		/// <summary>
		/// Method called when DefineTieBreakingRulesChanged is invoked.
		/// DefineTieBreakingRulesChanged
		/// Type:FormChanged
		/// </summary>
        [AcceptVerbs(HttpVerbs.Get|HttpVerbs.Post) ]
        public ActionResult DefineTieBreakingRulesChanged(
        FormCollection frmData
        )
        {

            // DefineTieBreakingRulesChanged reacts to a form change. It follows the AddRule flow
            // but does not capture the JSON form field.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
				InitializeModel(false, null, null, null);
			}
			// The posted values are applied before any check, so the model holds the changed form
			// state even if the action is refused.
			UpdateValueNodes(frmData);

			this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult retVal = new EmptyResult();

            // The credit key for this form-change action follows the same
            // "EvaluationConfigEdit.<Action>" pattern as the creation actions.
            if(HasCreditsToPerformAction("EvaluationConfigEdit.DefineTieBreakingRulesChanged"))
            {

                if (this.ExecuteBeforeActionMetaAction("DefineTieBreakingRulesChanged"))
                {
                    // The form-change logic is delegated to the virtual internal method, gated by
                    // the before-action meta action.
                    retVal = this.DefineTieBreakingRulesChangedInternal(
                    frmData
                    );
                    this.ExecuteAfterActionMetaAction("DefineTieBreakingRulesChanged");
                    if (this.IsActionSuccesful())
                    {
                        // Even this form-change action is charged on success, like the other
                        // actions.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationConfigEdit.DefineTieBreakingRulesChanged", "EvaluationConfigEdit", "BusinessLine");
                    }
                }
                else
                {
                    // On a veto, only non-Ajax callers get the re-rendered page.
                    this.AddExecuteBeforeActionFailedMessage("DefineTieBreakingRulesChanged");
                    if(!this.Request.IsAjaxRequest())
                    {

  	                /*
	                ** The surrounding views render the model.
	                */
	                this.InitializeElements();

                    retVal = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // No credits: a message is added and, for non-Ajax requests, the page is
                // re-rendered.
                this.AddCreditsInsufficientMessage();
                if(!this.Request.IsAjaxRequest())
                {
	                /*
	                ** The surrounding views render the model.
	                */
	                this.InitializeElements();

                    retVal = this.View(this.ViewName, this.Model);
                }
            }

            return retVal;
        }

		/// <summary>
		/// The default re-renders the current model. Any tie-breaking rule handling belongs in an
		/// override.
		/// </summary>
		protected virtual ActionResult DefineTieBreakingRulesChangedInternal(
        FormCollection frmData
        )
        {
	        /*
	        ** The surrounding views render the model.
	        */
	        this.InitializeElements();

            return this.View(this.ViewName, this.Model);
        }
		

        /// <summary>
        /// This virtual hook does nothing by default, and no method in this class calls it.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm ()
        {

        }
        
        private void MainFormExtensibleAttributesUpdate ()
        {

        }
        
        /// <summary>
        /// CreateModel builds the model from _currentInitAction and _currentPerspective, so both
        /// fields must be set before the base class asks for a model.
        /// </summary>
        protected override EvaluationConfigEditModel CreateModel()
        {
            // Passing the fields straight through means a null perspective reaches the model
            // unchanged, unlike the entry actions below, which substitute a default.
            return new EvaluationConfigEditModel(this._currentInitAction, this._currentPerspective);
        }

        /// <summary>
        /// Method called when Update is invoked.
        /// Update
        /// Type:Update
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get) ]
        public ActionResult Update(
        long?  requestId
        )
        {
            // The request id is stored on the controller instead of being passed along, and a null
            // id is stored as-is. InitModel and the bound-argument hooks run later in the same
            // request and can read it.
            this._updateRequestId = requestId;

            
            // A fresh model is built only when model storage is on. When it is off, nothing is
            // built here and the Update path relies on InitModel in UpdateInternal.
            if(this.ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // Without a set perspective, Update is used. A perspective that is already set
                // wins, so _currentPerspective = View gives an Update-action model with the View
                // perspective, and the View page id from GetPageId.
                this.Model = new EvaluationConfigEditModel(EvaluationConfigEditInitActionEnum.Update,(EvaluationConfigEditPerspectiveEnum?)(_currentPerspective??EvaluationConfigEditPerspectiveEnum.Update));
                AfterModelInstanciation();
                // Order matters here: attributes are initialised first, then the action's
                // bound-argument hook, then default values, and finally the context URL, which is
                // updated once the model is fully set up.
                this.InitializeModelAttributes();
                this.ProcessUpdateBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            
            ActionResult retVal = new EmptyResult();

            // This GET entry point is also gated by credits and charged on success, like the POST
            // actions.
            if(HasCreditsToPerformAction("EvaluationConfigEdit.Update"))
            {

                if (this.ExecuteBeforeActionMetaAction("Update"))
                {
                    // UpdateInternal takes no arguments; it works from the stored request id and
                    // the model built above.
                    retVal = this.UpdateInternal(

                    );
                    // The after-action meta action runs even if UpdateInternal returned early
                    // because of a redirect.
                    this.ExecuteAfterActionMetaAction("Update");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationConfigEdit.Update", "EvaluationConfigEdit", "BusinessLine");
                    }
                }
                else
                {
                    // Refused Update requests still render the view for non-Ajax callers, using
                    // whatever model exists at this point.
                    this.AddExecuteBeforeActionFailedMessage("Update");
                    if(!this.Request.IsAjaxRequest())
                    {

  	                /*
	                ** The surrounding views render the model.
	                */
	                this.InitializeElements();

                    retVal = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Without credits, a non-Ajax caller still gets the page with the
                // insufficient-credits message.
                this.AddCreditsInsufficientMessage();
                if(!this.Request.IsAjaxRequest())
                {
	                /*
	                ** The surrounding views render the model.
	                */
	                this.InitializeElements();

                    retVal = this.View(this.ViewName, this.Model);
                }
            }

            return retVal;
        }
        protected virtual ActionResult UpdateInternal(

        )
        {

            // InitModel runs first and may start a redirect. In that case an EmptyResult is
            // returned so that no view is rendered over the redirect.
            InitModel();
            if(this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // When AvoidInitializingElements is set, element and view-action setup are skipped,
            // but the view is still returned with the model as it stands.
            if(!AvoidInitializingElements)
            {
                this.InitializeElements();
                InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// This hook is empty by default. It runs between InitializeModelAttributes and
        /// SetModelDefaultValues, so values it sets are in place before defaults are applied.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {

        }
        
        /// <summary>
        /// The link is a relative route carrying only the perspective, for example
        /// "Tendering/EvaluationConfigEdit/Update?Perspective=Update"; the request id is not
        /// included. The enum is written by its name because AppendFormat calls ToString on it.
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
			StringBuilder link = new StringBuilder();
			
			link.Append(@"Tendering/EvaluationConfigEdit/Update");
			// this.Model must be non-null here; GetHyperLink only calls this after checking for
			// that.
			link.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			
			return link.ToString();
        }

		/// <summary>
		/// Method called when View is invoked.
		/// View
		/// Type:View
		/// </summary>
        [AcceptVerbs(HttpVerbs.Get) ]
        public ActionResult View(
        long?  requestId
        )
        {
            // The View action mirrors Update but builds a View-action model, and its perspective
            // defaults to View.
            this._viewRequestId = requestId;

            
            if(this.ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // With _currentPerspective null, the model gets InitAction View and perspective
                // View.
                this.Model = new EvaluationConfigEditModel(EvaluationConfigEditInitActionEnum.View,(EvaluationConfigEditPerspectiveEnum?)(_currentPerspective??EvaluationConfigEditPerspectiveEnum.View));
                AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessViewBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            
            ActionResult retVal = new EmptyResult();

            // This read-only action is still credit-checked and charged on success, under its own
            // View key.
            if(HasCreditsToPerformAction("EvaluationConfigEdit.View"))
            {

                if (this.ExecuteBeforeActionMetaAction("View"))
                {
                    // ViewInternal repeats the InitModel, redirect and element steps used by
                    // UpdateInternal.
                    retVal = this.ViewInternal(

                    );
                    this.ExecuteAfterActionMetaAction("View");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationConfigEdit.View", "EvaluationConfigEdit", "BusinessLine");
                    }
                }
                else
                {
                    // A veto here re-renders non-Ajax requests with the existing model.
                    this.AddExecuteBeforeActionFailedMessage("View");
                    if(!this.Request.IsAjaxRequest())
                    {

  	                /*
	                ** The surrounding views render the model.
	                */
	                this.InitializeElements();

                    retVal = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Without credits, only a message and, for non-Ajax requests, a re-render follow.
                this.AddCreditsInsufficientMessage();
                if(!this.Request.IsAjaxRequest())
                {
	                /*
	                ** The surrounding views render the model.
	                */
	                this.InitializeElements();

                    retVal = this.View(this.ViewName, this.Model);
                }
            }

            return retVal;
        }
        protected virtual ActionResult ViewInternal(

        )
        {

            // If InitModel starts a redirect, the early EmptyResult keeps the view from rendering.
            InitModel();
            if(this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // Skipping element initialisation still renders the view with the model as it stands.
            if(!AvoidInitializingElements)
            {
                this.InitializeElements();
                InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// The bound-argument hook for View runs before default values are applied, as with Update.
        /// </summary>
        protected virtual void ProcessViewBoundArguments()
        {

        }
        
        /// <summary>
        /// The link has the form "Tendering/EvaluationConfigEdit/View?Perspective=&lt;name&gt;",
        /// and the perspective comes from the model rather than being fixed to View.
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
			StringBuilder link = new StringBuilder();
			
			link.Append(@"Tendering/EvaluationConfigEdit/View");
			link.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			
			return link.ToString();
        }

		/// <summary>
		/// Method called when UpdateCatalog is invoked.
		/// UpdateCatalog
		/// Type:Update
		/// </summary>
        [AcceptVerbs(HttpVerbs.Get) ]
        public ActionResult UpdateCatalog(
        long?  catalogId
        )
        {
            // The catalog id is kept in its own field, separate from the request ids used by
            // Update and View.
            this._updateCatalogCatalogId = catalogId;

            
            if(this.ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // UpdateCatalog gets its own InitAction but shares the Update perspective as its
                // default, so it maps to the same page id as Update.
                this.Model = new EvaluationConfigEditModel(EvaluationConfigEditInitActionEnum.UpdateCatalog,(EvaluationConfigEditPerspectiveEnum?)(_currentPerspective??EvaluationConfigEditPerspectiveEnum.Update));
                AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessUpdateCatalogBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            
            ActionResult retVal = new EmptyResult();

            // Credits are checked and charged under the UpdateCatalog key.
            if(HasCreditsToPerformAction("EvaluationConfigEdit.UpdateCatalog"))
            {

                if (this.ExecuteBeforeActionMetaAction("UpdateCatalog"))
                {
                    // UpdateCatalogInternal follows the same InitModel and redirect handling as
                    // the other entry actions.
                    retVal = this.UpdateCatalogInternal(

                    );
                    this.ExecuteAfterActionMetaAction("UpdateCatalog");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationConfigEdit.UpdateCatalog", "EvaluationConfigEdit", "BusinessLine");
                    }
                }
                else
                {
                    // Vetoed UpdateCatalog requests re-render for non-Ajax callers only.
                    this.AddExecuteBeforeActionFailedMessage("UpdateCatalog");
                    if(!this.Request.IsAjaxRequest())
                    {

  	                /*
	                ** The surrounding views render the model.
	                */
	                this.InitializeElements();

                    retVal = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Without credits, no meta action runs; only the message and the re-render for
                // non-Ajax callers follow.
                this.AddCreditsInsufficientMessage();
                if(!this.Request.IsAjaxRequest())
                {
	                /*
	                ** The surrounding views render the model.
	                */
	                this.InitializeElements();

                    retVal = this.View(this.ViewName, this.Model);
                }
            }

            return retVal;
        }
        protected virtual ActionResult UpdateCatalogInternal(

        )
        {

            // When InitModel starts a redirect, an EmptyResult is returned before any elements are
            // initialised.
            InitModel();
            if(this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // When element setup is suppressed, the view is still rendered.
            if(!AvoidInitializingElements)
            {
                this.InitializeElements();
                InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// This hook runs after the model's attributes are initialised and before its defaults are
        /// set.
        /// </summary>
        protected virtual void ProcessUpdateCatalogBoundArguments()
        {

        }
        
        /// <summary>
        /// The link is "Tendering/EvaluationConfigEdit/UpdateCatalog?Perspective=&lt;name&gt;"; the
        /// catalog id is not carried.
        /// </summary>
        protected virtual string GetUpdateCatalogHyperLink()
        {
			StringBuilder link = new StringBuilder();
			
			link.Append(@"Tendering/EvaluationConfigEdit/UpdateCatalog");
			link.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			
			return link.ToString();
        }

		/// <summary>
		/// Method called when ViewCatalog is invoked.
		/// ViewCatalog
		/// Type:View
		/// </summary>
        [AcceptVerbs(HttpVerbs.Get) ]
        public ActionResult ViewCatalog(
        long?  catalogId
        )
        {
            // The view-catalog id is stored apart from _updateCatalogCatalogId, even though both
            // come from a catalogId parameter.
            this._viewCatalogCatalogId = catalogId;

            
            if(this.ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // ViewCatalog defaults to the View perspective while keeping its own InitAction,
                // which GetHyperLink uses to choose the link.
                this.Model = new EvaluationConfigEditModel(EvaluationConfigEditInitActionEnum.ViewCatalog,(EvaluationConfigEditPerspectiveEnum?)(_currentPerspective??EvaluationConfigEditPerspectiveEnum.View));
                AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessViewCatalogBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            
            ActionResult retVal = new EmptyResult();

            // Credits are checked and charged under the ViewCatalog key.
            if(HasCreditsToPerformAction("EvaluationConfigEdit.ViewCatalog"))
            {

                if (this.ExecuteBeforeActionMetaAction("ViewCatalog"))
                {
                    // The action body is delegated to the virtual internal method and is not run
                    // if the before-action check fails.
                    retVal = this.ViewCatalogInternal(

                    );
                    this.ExecuteAfterActionMetaAction("ViewCatalog");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationConfigEdit.ViewCatalog", "EvaluationConfigEdit", "BusinessLine");
                    }
                }
                else
                {
                    // A veto records a message, and only non-Ajax requests get the page back.
                    this.AddExecuteBeforeActionFailedMessage("ViewCatalog");
                    if(!this.Request.IsAjaxRequest())
                    {

  	                /*
	                ** The surrounding views render the model.
	                */
	                this.InitializeElements();

                    retVal = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // The credit shortfall handling matches the other actions.
                this.AddCreditsInsufficientMessage();
                if(!this.Request.IsAjaxRequest())
                {
	                /*
	                ** The surrounding views render the model.
	                */
	                this.InitializeElements();

                    retVal = this.View(this.ViewName, this.Model);
                }
            }

            return retVal;
        }
        protected virtual ActionResult ViewCatalogInternal(

        )
        {

            // Model initialisation runs first, and a pending redirect returns an EmptyResult.
            InitModel();
            if(this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // Element and view-action setup are optional; the view is returned either way.
            if(!AvoidInitializingElements)
            {
                this.InitializeElements();
                InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// This bound-argument hook is empty by default.
        /// </summary>
        protected virtual void ProcessViewCatalogBoundArguments()
        {

        }
        
        /// <summary>
        /// The link is "Tendering/EvaluationConfigEdit/ViewCatalog?Perspective=&lt;name&gt;".
        /// </summary>
        protected virtual string GetViewCatalogHyperLink()
        {
			StringBuilder link = new StringBuilder();
			
			link.Append(@"Tendering/EvaluationConfigEdit/ViewCatalog");
			link.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			
			return link.ToString();
        }

		/// <summary>
		/// Method called when UpdateAmendment is invoked.
		/// UpdateAmendment
		/// Type:Update
		/// </summary>
        [AcceptVerbs(HttpVerbs.Get) ]
        public ActionResult UpdateAmendment(
        long?  amendmentId
        )
        {
            // The amendment id is stored for later steps of the same request.
            this._updateAmendmentAmendmentId = amendmentId;

            
            if(this.ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // UpdateAmendment defaults to the Update perspective, like Update and
                // UpdateCatalog.
                this.Model = new EvaluationConfigEditModel(EvaluationConfigEditInitActionEnum.UpdateAmendment,(EvaluationConfigEditPerspectiveEnum?)(_currentPerspective??EvaluationConfigEditPerspectiveEnum.Update));
                AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessUpdateAmendmentBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            
            ActionResult retVal = new EmptyResult();

            // Credits are checked and charged under the UpdateAmendment key.
            if(HasCreditsToPerformAction("EvaluationConfigEdit.UpdateAmendment"))
            {

                if (this.ExecuteBeforeActionMetaAction("UpdateAmendment"))
                {
                    // The action body is delegated to UpdateAmendmentInternal.
                    retVal = this.UpdateAmendmentInternal(

                    );
                    this.ExecuteAfterActionMetaAction("UpdateAmendment");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationConfigEdit.UpdateAmendment", "EvaluationConfigEdit", "BusinessLine");
                    }
                }
                else
                {
                    // Vetoed requests get a message, plus a re-render for non-Ajax callers.
                    this.AddExecuteBeforeActionFailedMessage("UpdateAmendment");
                    if(!this.Request.IsAjaxRequest())
                    {

  	                /*
	                ** The surrounding views render the model.
	                */
	                this.InitializeElements();

                    retVal = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Without credits, no meta action runs.
                this.AddCreditsInsufficientMessage();
                if(!this.Request.IsAjaxRequest())
                {
	                /*
	                ** The surrounding views render the model.
	                */
	                this.InitializeElements();

                    retVal = this.View(this.ViewName, this.Model);
                }
            }

            return retVal;
        }
        protected virtual ActionResult UpdateAmendmentInternal(

        )
        {

            // A redirect started by InitModel returns an EmptyResult and skips rendering.
            InitModel();
            if(this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // Element setup is skipped when AvoidInitializingElements is true, but the view is
            // still rendered.
            if(!AvoidInitializingElements)
            {
                this.InitializeElements();
                InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// This hook is empty by default and runs before default values are set.
        /// </summary>
        protected virtual void ProcessUpdateAmendmentBoundArguments()
        {

        }
        
        /// <summary>
        /// The link is "Tendering/EvaluationConfigEdit/UpdateAmendment?Perspective=&lt;name&gt;".
        /// </summary>
        protected virtual string GetUpdateAmendmentHyperLink()
        {
			StringBuilder link = new StringBuilder();
			
			link.Append(@"Tendering/EvaluationConfigEdit/UpdateAmendment");
			link.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			
			return link.ToString();
        }

		/// <summary>
		/// Method called when ViewAmendment is invoked.
		/// ViewAmendment
		/// Type:View
		/// </summary>
        [AcceptVerbs(HttpVerbs.Get) ]
        public ActionResult ViewAmendment(
        long?  amendmentId
        )
        {
            // The amendment id for viewing is kept separately from the one used for updating.
            this._viewAmendmentAmendmentId = amendmentId;

            
            if(this.ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // ViewAmendment defaults to the View perspective.
                this.Model = new EvaluationConfigEditModel(EvaluationConfigEditInitActionEnum.ViewAmendment,(EvaluationConfigEditPerspectiveEnum?)(_currentPerspective??EvaluationConfigEditPerspectiveEnum.View));
                AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessViewAmendmentBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            
            ActionResult retVal = new EmptyResult();

            // Credits are checked and charged under the ViewAmendment key.
            if(HasCreditsToPerformAction("EvaluationConfigEdit.ViewAmendment"))
            {

                if (this.ExecuteBeforeActionMetaAction("ViewAmendment"))
                {
                    // The action body is delegated to ViewAmendmentInternal.
                    retVal = this.ViewAmendmentInternal(

                    );
                    this.ExecuteAfterActionMetaAction("ViewAmendment");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationConfigEdit.ViewAmendment", "EvaluationConfigEdit", "BusinessLine");
                    }
                }
                else
                {
                    // A veto adds a message, and only non-Ajax requests are re-rendered.
                    this.AddExecuteBeforeActionFailedMessage("ViewAmendment");
                    if(!this.Request.IsAjaxRequest())
                    {

  	                /*
	                ** The surrounding views render the model.
	                */
	                this.InitializeElements();

                    retVal = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits follow the same path as in the other actions.
                this.AddCreditsInsufficientMessage();
                if(!this.Request.IsAjaxRequest())
                {
	                /*
	                ** The surrounding views render the model.
	                */
	                this.InitializeElements();

                    retVal = this.View(this.ViewName, this.Model);
                }
            }

            return retVal;
        }
        protected virtual ActionResult ViewAmendmentInternal(

        )
        {

            // A pending redirect after InitModel returns an EmptyResult instead of a view.
            InitModel();
            if(this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // The view is rendered whether or not elements were initialised.
            if(!AvoidInitializingElements)
            {
                this.InitializeElements();
                InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// This hook is empty by default.
        /// </summary>
        protected virtual void ProcessViewAmendmentBoundArguments()
        {

        }
        
        /// <summary>
        /// The link is "Tendering/EvaluationConfigEdit/ViewAmendment?Perspective=&lt;name&gt;".
        /// </summary>
        protected virtual string GetViewAmendmentHyperLink()
        {
			StringBuilder link = new StringBuilder();
			
			link.Append(@"Tendering/EvaluationConfigEdit/ViewAmendment");
			link.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			
			return link.ToString();
        }
        
        /// <summary>
        /// GetHyperLink picks the link builder from the model's InitAction, covering the six entry
        /// actions. A null model, or any other InitAction, leaves the result null.
        /// </summary>
        protected override string GetHyperLink()
        {
			string retVal = null;
			
            if(this.Model != null)
            {
				if (this.Model.InitAction == EvaluationConfigEditInitActionEnum.Update)
				{
                    retVal = this.GetUpdateHyperLink();
				}
				else if (this.Model.InitAction == EvaluationConfigEditInitActionEnum.View)
				{
                    retVal = this.GetViewHyperLink();
				}
				else if (this.Model.InitAction == EvaluationConfigEditInitActionEnum.UpdateCatalog)
				{
                    retVal = this.GetUpdateCatalogHyperLink();
				}
				else if (this.Model.InitAction == EvaluationConfigEditInitActionEnum.ViewCatalog)
				{
                    retVal = this.GetViewCatalogHyperLink();
				}
				else if (this.Model.InitAction == EvaluationConfigEditInitActionEnum.UpdateAmendment)
				{
                    retVal = this.GetUpdateAmendmentHyperLink();
				}
				else if (this.Model.InitAction == EvaluationConfigEditInitActionEnum.ViewAmendment)
				{
                    retVal = this.GetViewAmendmentHyperLink();
				}
			}
            return retVal;
        }
		
        /// <summary>
        /// GetPageId maps the current perspective to a fixed page id string: Default, Update and
        /// View each have their own. A null model gets the same id as Default, and any other
        /// perspective value returns null.
        /// </summary>
        protected override string GetPageId()
        {
			string retVal = null;
			
            if(this.Model != null)
            {
				if (this.Model.CurrentPerspective == EvaluationConfigEditPerspectiveEnum.Default)
				{
                    retVal = "10004342";
				}
				else if (this.Model.CurrentPerspective == EvaluationConfigEditPerspectiveEnum.Update)
				{
                    retVal = "10004351";
				}
				else if (this.Model.CurrentPerspective == EvaluationConfigEditPerspectiveEnum.View)
				{
                    retVal = "10004360";
				}
			}
			else
            {
				// The no-model case reuses the Default id, so a page id is still returned before a
				// model exists.
				retVal = "10004342";				
            }
            return retVal;
        }

    }
}
