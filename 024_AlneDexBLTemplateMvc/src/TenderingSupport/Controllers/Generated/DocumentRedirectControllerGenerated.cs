/*
 * Drives the document redirect page. Index keeps the document id and class name from the query in
 * fields and, when model storage is on, builds a model with the Index init action. It runs
 * IndexInternal only after the credit check and the before-action meta action pass. The init
 * service request is built from those fields. FillModel copies the returned current step, document
 * id and class name into the model and then calls OnAfterFillModel, the hook the derived
 * controller uses to redirect to the step's page. Names, screen code and ids are fixed or depend
 * on the model's perspective and init action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.AOP;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.AOP.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.WindowDialog;
using Fenlalio.CommonLibrary.MvcLib.WindowDialog.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.ReferenceData;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.ServiceContainerModule;
using Fenlalio.CommonLibrary.Validations;
using Fenlalio.CommonLibrary.ServiceContainerModule.Contracts;
using Fenlalio.CommonLibrary.ModelsBase;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Factories;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Settings;
using Fenlalio.CommonLibrary.ServiceContainerModule.Contracts.Constants;
using System.Transactions;
using Fenlalio.CommonLibrary.Scheduling;
using AlneDex.Services.Community.Contracts.Community;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport;
using TenderingSupportServiceClient = AlneDex.BLTemplate.Services.Contracts.TenderingSupport.TenderingSupportServiceClient;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;
using Fenlalio.CommonLibrary.AOP.Transactions;
using Fenlalio.CommonLibrary.SOA.DataContracts;
using Fenlalio.CommonLibrary.Common.Stateless;
using Fenlalio.CommonLibrary.Caching.FrontEnd;
using Fenlalio.CommonLibrary.SOA.ServiceContract;
using Fenlalio.CommonLibrary.SOA.RuleEngine;
using Fenlalio.CommonLibrary.Runtime;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.Security.Context;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using AlneDex.CommonBusiness.Mvc.Models;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated
{
    /// <summary>
    /// Generated controller for DocumentRedirect.
    /// 
    /// </summary>
    public abstract class DocumentRedirectControllerGenerated : BusinessLineControllerBase< AlneDex.BLTemplate.Mvc.TenderingSupport.Models.DocumentRedirectModel>
    {
        /// <summary>
        /// Area, controller and view names returned by the matching properties below; ViewName is
        /// the name passed to View whenever the page is rendered.
        /// </summary>
        private const String AREA_NAME="TenderingSupport";

        private const String CONTROLLER_NAME="DocumentRedirect";

        private const String VIEW_NAME="DocumentRedirect";

        #region Current Perspective

        /// <summary>
        /// Nothing in this class assigns it, so CreateModel passes null and Index passes the enum's
        /// zero value through GetValueOrDefault.
        /// </summary>
        private DocumentRedirectPerspectiveEnum? _currentPerspective;

        #endregion

        /// <summary>
        /// Initializes a new instance of the controller.
        /// </summary>
        protected DocumentRedirectControllerGenerated()
        {
        }

        /// <summary>
        /// Gets the release name.
        /// </summary>
        /// <value>
        /// The release name.
        /// </value>
        public override String ReleaseName
        {
            get
            {
                // Matches the last argument that Index passes to CreditViewAction when recording
                // credit.
                return "BusinessLine";
            }
        }

        /// <summary>
        /// Gets the name of the area.
        /// </summary>
        /// <value>
        /// The name of the area.
        /// </value>
        public override String AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        /// <summary>
        /// Gets the name of the controller.
        /// </summary>
        /// <value>
        /// The name of the controller.
        /// </value>
        public override String ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// Gets the name of the view.
        /// </summary>
        /// <value>
        /// The name of the view.
        /// </value>
        public override String ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }


        

        /// <summary>
        /// Gets the screen code.
        /// </summary>
        /// <value>
        /// The screen code.
        /// </value>
        public override String ScreenCode
        {
            get
            {
                // Forms the front of the credit key in Index: this code followed by
                // ".DocumentRedirect.Index" gives
                // "BusinessLine.TenderingSupport.DocumentRedirect.DocumentRedirect.Index".
                return "BusinessLine.TenderingSupport.DocumentRedirect";
            }
        }

        /// <summary>
        /// Created on the first call to BreadCrumbAvailabledScreenCodes and kept for the life of
        /// the controller instance.
        /// </summary>
        List<String> availableScreenCodes;

        /// <summary>
        /// Gets the bread crumb availabled screen codes.
        /// </summary>
        /// <returns></returns>
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            // The list starts empty and the same instance is returned on every later call, so
            // entries a caller adds are seen by the next caller.
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<String>();
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Disables the access validation.
        /// </summary>
        /// <returns></returns>
        protected override bool DisableAccessValidation()
        {
            // Returns true for every call, whatever the action or model.
            return true;
        }

        /// <summary>
        /// Initializes the elements.
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are set up first, so OnAfterInitializeElements runs with them
            // already in place.
            base.InitializeElements();
                
            this.OnAfterInitializeElements();
        }
        
                                
        /// <summary>
        /// Initializes the perspective placeholder value.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="element">The element.</param>
        /// <returns></returns>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
        {
            IValueWrapper<String> result = null;
            DocumentRedirectPerspectiveEnum perspective = this.Model.CurrentPerspective;
            
            // Returns null in this class for every key and element; an override can supply a
            // value.
            return result;
        }

        /// <summary>
        /// Initializes the perspective placeholder helpText.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key)
        {
            IValueWrapper<String> result = null;
            DocumentRedirectPerspectiveEnum perspective = this.Model.CurrentPerspective;
            // Returns null in this class for every key; an override can supply a help text.
            return result;
        }

        /// <summary>
        /// Initializes the perspective placeholder tooltip.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key)
        {
            IValueWrapper<String> result = null;
            DocumentRedirectPerspectiveEnum perspective = this.Model.CurrentPerspective;
            
            // Returns null in this class for every key; an override can supply a tooltip.
            return result;
        }

        /// <summary>
        /// Cleans the elements.
        /// </summary>
        protected virtual void CleanElements()
        {
        }


        /// <summary>
        /// Sets the model default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Initializes the model attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
        
        /// <summary>
        /// Creates the model.
        /// </summary>
        /// <returns></returns>
        protected override DocumentRedirectModel CreateModel()
        {
            // Passes the nullable field as it stands, whereas Index first applies
            // GetValueOrDefault.
            return new DocumentRedirectModel(DocumentRedirectInitActionEnum.Index, _currentPerspective);
        }
        
        #region Index Action

        /// <summary>
        /// Set by Index and read by FillInitModelRequestMessage later in the same request; each
        /// holds the raw query value, or null when the parameter is absent.
        /// </summary>
        private string _indexDocumentUId;
        private string _indexDocumentClassName;

        /// <summary>
        /// Indexes the specified document U id.
        /// </summary>
        /// <param name="documentUId">The document U id.</param>
        /// <param name="documentClassName">Name of the document class.</param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index (String documentUId, String documentClassName)
        {
            // Stored before the model is built so that the service request created during
            // IndexInternal carries them.
            _indexDocumentUId = documentUId;
            _indexDocumentClassName = documentClassName;
            
            // With model storage off, this block is skipped and no new model is built here.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                this.Model = new DocumentRedirectModel(DocumentRedirectInitActionEnum.Index, _currentPerspective.GetValueOrDefault());
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                // Defaults are set only after the bound arguments have been processed, and the
                // context URL is updated last, once the model is complete.
                this.SetModelDefaultValues();

                this.UpdateCurrentContextUrl();
            }

            ActionResult _result = new EmptyResult();
            // The credit check uses the bare key "DocumentRedirect.Index"; the credit recorded on
            // success below uses the longer key built from ScreenCode.
            if (this.HasCreditsToPerformAction("DocumentRedirect.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    // IndexInternal runs only when both the credit check and the before-action
                    // meta action have passed.
                    _result = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    // Credit is recorded only when the action is judged successful, after the
                    // after-action meta action has run.
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode+".DocumentRedirect.Index", "DocumentRedirect", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    // For Ajax requests the failure message is added but the result stays empty;
                    // other requests get the full view, with elements initialised, so the message
                    // can be shown.
                    if(!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        _result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Handled like a refused before-action: message first, view only for non-Ajax
                // requests.
                this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    _result = View(ViewName, Model);
                }
            }
            
            return _result;
        }

        /// <summary>
        /// Indexes the internal.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult IndexInternal()
        {
            // InitModel runs before anything else, so the model holds the service data before the
            // redirect check and the view.
            this.InitModel();

            // An empty result is returned when a redirect is under way, as the derived controller
            // writes one when a step URL is found, so no view is rendered on top of it.
            if(IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // AvoidInitializingElements skips element and view-action setup while still returning
            // the view.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                
                this.InitializeViewActions();
            }
			
            return View(ViewName, Model);
        }
				
        /// <summary>
        /// Processes the index bound arguments.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            
        }

        /// <summary>
        /// Gets the index hyper link.
        /// </summary>
        /// <returns></returns>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder result = new StringBuilder();
            
            result.Append("TenderingSupport/DocumentRedirect/Index");
            // For a model whose CurrentPerspective is DocumentRedirect this yields
            // "TenderingSupport/DocumentRedirect/Index?Perspective=DocumentRedirect", since the
            // enum is formatted by its name.
            result.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return result.ToString();
        }

        /// <summary>
        /// Gets the hyper link.
        /// </summary>
        /// <returns></returns>
        protected override string GetHyperLink()
        { 
            string _result = null;
            // Null when there is no model or when the model was not built for the Index init
            // action.
            if (this.Model != null && this.Model.InitAction == DocumentRedirectInitActionEnum.Index)
            {
                _result = this.GetIndexHyperLink();
            }
            return _result;
        }

        #endregion    

        /// <summary>
        /// Gets the page id.
        /// </summary>
        /// <returns></returns>
        protected override string GetPageId()
        {
            // Without a model the page id is returned anyway; with a model, only the
            // DocumentRedirect perspective gets it and any other perspective gives null.
            string _result = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == DocumentRedirectPerspectiveEnum.DocumentRedirect)
                {
                    _result = "10002627";
                } 
            }
            else 
            {
                _result = "10002627";
            }
            return _result;
        }

        /// <summary>
        /// Gets the package id.
        /// </summary>
        /// <returns></returns>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, a missing model gives null here too.
            string _result = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == DocumentRedirectPerspectiveEnum.DocumentRedirect)
                {
                    _result = "tendering.support.10002627";
                }
            }
            return _result;
        }

        
        /// <summary>
        /// Initializes the model internal.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made, FillModel and
            // OnAfterFillModel are not run, and no redirect is written from them.
            if(!this.AvoidCallingInitTransaction)
            {
                InitDocumentRedirectModelResponseMessage _resp = null;
                
                using (TenderingSupportServiceClient _caller = new TenderingSupportServiceClient())
                {
                    InitDocumentRedirectModelRequestMessage _req = new InitDocumentRedirectModelRequestMessage(this.CurrentUserContext);
                    // The request is filled inside the using block, just before the call, from the
                    // document id and class name stored by Index.
                    this.FillInitModelRequestMessage(_req);

                    
                    
                    _resp = _caller.InitDocumentRedirectModel(_req);
                }

                // FillModel runs after the client has been disposed, so the OnAfterFillModel hook
                // it calls runs without an open client.
                FillModel(_resp);

                // Set after FillModel, so the redirect hook runs before the page name is assigned.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "DocumentRedirect"));

                
            }
        }

        /// <summary>
        /// Fills the model.
        /// </summary>
        /// <param name="resp">The resp.</param>
        protected virtual void FillModel(InitDocumentRedirectModelResponseMessage resp)
        {
						
            //Uploading CurrentStep's values from the response
            if (resp.CurrentStep != null)
            {
                // The step goes through the procedure profile adapter together with the current
                // value, and the adapter's result replaces the value; a null step leaves
                // CurrentStep without a value, which makes the derived controller skip the
                // redirect.
                this.Model.CurrentStep.Value = ProcedureProfileModelsAdapter.Transform(this.Model.CurrentStep.Value, resp.CurrentStep);
                // OriginalValue is set to the same loaded value, so right after loading both
                // match.
                this.Model.CurrentStep.OriginalValue = this.Model.CurrentStep.Value;

            }
            //Uploading DocumentUId's values from the response
            if (resp.DocumentUId != null)
            {
                // The document id is copied straight from the response, with no adapter; a null id
                // leaves the model's value as it was.
                this.Model.DocumentUId.Value = resp.DocumentUId;
                this.Model.DocumentUId.OriginalValue = this.Model.DocumentUId.Value;

            }
            //Uploading DocumentClassName's values from the response
            if (resp.DocumentClassName != null)
            {
                // The class name is copied the same way and is skipped when the response has none.
                this.Model.DocumentClassName.Value = resp.DocumentClassName;
                this.Model.DocumentClassName.OriginalValue = this.Model.DocumentClassName.Value;

            }

            // Runs after all three fields have been loaded, so the derived override can read the
            // step and the document id together.
            this.OnAfterFillModel();
        }

        /// <summary>
        /// Fills the init model request message.
        /// </summary>
        /// <param name="req">The request.</param>
        protected virtual void FillInitModelRequestMessage(InitDocumentRedirectModelRequestMessage req)
        {
			//Building the request
            if (this.Model.InitAction == DocumentRedirectInitActionEnum.Index) 
            {
				// Only the Index init action fills the request: both stored query values are
				// copied and the action name becomes "Index"; for any other init action this
				// method leaves the request as constructed.
				req.DocumentUId = _indexDocumentUId;
				req.DocumentClassName = _indexDocumentClassName;
                req.ControllerInitActionName = DocumentRedirectInitActionEnum.Index.ToString();
            }
            
        }}
}
