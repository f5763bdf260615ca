/*
 * Serves an opportunity dossier screen that a user builds from scratch, as one part of an abstract
 * partial controller over a shared business-line base. Create stores the lead id and, when model
 * storage is on, builds a new model for the requested perspective or the Create perspective;
 * CreateInternal then calls InitModel, and InitModelInternal here fetches initial data from the
 * tendering service and fills the model. Every public GET action goes through the same gate: check
 * credits, run the before meta action, run a virtual Internal method, run the after meta action,
 * and charge a view credit only when the action succeeded. Actions that take an argument first
 * store it in a field and, with model storage on, run a bound-argument hook that is empty in this
 * part. The page id, package id and hyperlink are chosen from the model's perspective and init
 * action.
 */
using System;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Wizards;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.MetaModels.CommonMetaModel;
using Fenlalio.CommonLibrary.MvcBase.Enums;
using Fenlalio.CommonLibrary.MvcBase.Logging;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase;
using CommonBusinessLibraryExceptions = Fenlalio.CommonLibrary.MvcLib.Exceptions;
using CommonResources = Resources;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Notification;
using AlneDex.BLTemplate.Mvc.Marketplace.Controllers;
using System.Resources;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Entities;
using AlneDex.BLTemplate.Entities;
using AlneDex.Archive.Azure.Storage;
using AlneDex.DataSheetManager;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// OpportunityDossierFromScratchControllerGenerated
    /// </summary>
    public abstract partial class OpportunityDossierFromScratchControllerGenerated : BusinessLineControllerBase<OpportunityDossierFromScratchModel>
    {
        #region Model factory method

        /// <summary>
        /// CreateModel
        /// </summary>
        /// <returns></returns>
        protected override OpportunityDossierFromScratchModel CreateModel()
        {
            // The base uses this as the model factory; unlike Create, it passes
            // _currentPerspective as it stands, so a null perspective is not replaced by the
            // Create perspective here.
            return new OpportunityDossierFromScratchModel(OpportunityDossierFromScratchInitActionEnum.Create, _currentPerspective);
        }

        #endregion

        #region Actions

        #region Create Action

        /// <summary>
        /// Action method for the Create general action.
        /// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create(long? leadId)
        {
        
            // ReSharper disable RedundantAssignment
            _createLeadId = leadId;
            // ReSharper restore RedundantAssignment
            
            if (ModelStorageEnabled)
            {
                // With model storage on, every Create request replaces the current Model with a
                // new one; the steps run in this order, so the step manager and the model
                // attributes are set up before the bound-argument hook and the default values
                // touch the model.
                BeforeModelInstanciation();
                // A missing perspective falls back to Create: a request with no perspective builds
                // the model in the Create perspective, while a request that set the Choose
                // perspective keeps Choose.
                Model = new OpportunityDossierFromScratchModel(OpportunityDossierFromScratchInitActionEnum.Create, _currentPerspective.HasValue ? (OpportunityDossierFromScratchPerspectiveEnum?) _currentPerspective.Value : OpportunityDossierFromScratchPerspectiveEnum.Create);
                AfterModelInstanciation();
                InitializeStepManager();
            
                InitializeModelAttributes();
                // Runs after InitializeModelAttributes and before SetModelDefaultValues, so an
                // override can apply _createLeadId to a model whose attributes are already
                // initialized; the version in this part does nothing.
                ProcessCreateBoundArguments();
            
                SetModelDefaultValues();
            
                // Like the steps above, this runs only when model storage is on; with storage off,
                // the action goes straight to the credit gate.
                UpdateCurrentContextUrl();
            }

            

            // Stays an EmptyResult when a gate fails on an Ajax request, so such a request gets
            // only the added message and no rendered view.
            ActionResult actionResult = new EmptyResult();
            
            // The key checked here has no ScreenCode prefix, while the key charged on success
            // below does, so the two keys differ whenever ScreenCode is not empty.
            if (HasCreditsToPerformAction("OpportunityDossierFromScratch.Create"))
            {
                // A false result skips both the Internal method and the after meta action; only a
                // failure message is added.
                if (ExecuteBeforeActionMetaAction("Create"))
                {
                    // CreateInternal may return an EmptyResult when model initialization starts a
                    // redirect; that result is passed back as it is.
                    actionResult = CreateInternal();
                    // Runs after the Internal method whatever result it returned, and before the
                    // success check, so the after meta action can still change what
                    // IsActionSuccesful reports.
                    ExecuteAfterActionMetaAction("Create");
                    
                    // Credit is charged only after the action ran and reported success, so a
                    // failed Create charges nothing here.
                    if (IsActionSuccesful())
                    {
                        // The charged key is ScreenCode followed by the action key, for example a
                        // screen code S gives S.OpportunityDossierFromScratch.Create.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode +".OpportunityDossierFromScratch.Create", "OpportunityDossierFromScratch", "BusinessLine"); 
                    }
                    
                    
                }
                else
                {
                    // Reached when the before meta action refuses; neither CreateInternal nor the
                    // after meta action has run, so the model has not been loaded through
                    // InitModel in this request.
                    AddExecuteBeforeActionFailedMessage("Create");
                    // Non-Ajax requests still get the full view so the message can be shown, with
                    // elements initialized first as the Internal methods do before rendering; view
                    // actions are not initialized on this path.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Reached when the credit check fails; no meta action and no Internal method runs,
                // and no credit is charged.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            // Returns the Internal method's result on success, a full view after a failed gate on
            // a normal request, or the initial EmptyResult after a failed gate on an Ajax request.
            return actionResult;
            
        }
        #endregion

        /// <summary>
        /// Action method for the Create general action (internal).
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            // Loads the model before anything is rendered, so the view below always sees the
            // result of InitModel.
            InitModel();

            // If model initialization started a redirect, an empty result is returned at once and
            // no elements or view actions are set up, since the response is already being
            // redirected.
            if (IsRequestBeingRedirected)
                return new EmptyResult();

            // With AvoidInitializingElements set, the view is still returned, but elements and
            // view actions are left as they are.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        /// <summary>
        /// Method for the bound arguments processing (CreateInternal action).
        /// </summary>
        protected virtual void ProcessCreateBoundArguments()
        {
        }
        /// <summary>
        /// Gets Create model hyperlink
        /// </summary>
        /// <returns></returns>
        protected virtual string GetCreateHyperLink()
        {
            // Builds a relative link back to this screen's Create action, used by GetHyperLink
            // when the model was initialized for Create.
            StringBuilder ret = new StringBuilder();
            // The path has no leading slash and carries only the perspective, not the lead id, so
            // following the link does not pass the lead again.
            ret.Append("Tendering/OpportunityDossierFromScratch/Create");

            // An enum formats as its name, so the Choose perspective gives
            // Tendering/OpportunityDossierFromScratch/Create?Perspective=Choose; a null value
            // would format as an empty string, leaving ?Perspective= with nothing after it.
            ret.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective); 
            return ret.ToString();
        }
        /// <summary>
        /// GetHyperLink method override
        /// </summary>
        /// <returns></returns>
        protected override string GetHyperLink()
        {
            // Stays null unless a model exists and was initialized for Create, the only init
            // action this part builds a link for.
            string ret = null;

            if (Model != null)
            {
                // Any other init action falls through and the method returns null.
                if (Model.InitAction == OpportunityDossierFromScratchInitActionEnum.Create)
                    ret = GetCreateHyperLink();
                
            }
            
            return ret;
        }
        /// <summary>
        /// GetPageId method override
        /// </summary>
        /// <returns></returns>
        protected override string GetPageId()
        {
            // Picks the page id from the model's current perspective; a perspective other than
            // Choose or Create leaves the result null.
            string ret = null;
            if (Model != null)
            {
                // Both checks are plain ifs rather than an if-else chain; since the perspective
                // can equal only one value, at most one of them sets the id.
                if (Model.CurrentPerspective == OpportunityDossierFromScratchPerspectiveEnum.Choose)
                {
                    ret = "10006809";
                }
                if (Model.CurrentPerspective == OpportunityDossierFromScratchPerspectiveEnum.Create)
                {
                    ret = "10006818";
                }
            }
            else
            {
                // Without a model, the id used for the Choose perspective is returned, so a
                // request that has no model yet is treated like the Choose page.
                ret = "10006809";
            }
            return ret;
        }
        
        /// <summary>
        /// Uses the same perspective checks as GetPageId, with each id prefixed by tendering.;
        /// unlike GetPageId, a missing model gives null here instead of the Choose value.
        /// </summary>
        protected override string GetPackageId()
        {
            string ret = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == OpportunityDossierFromScratchPerspectiveEnum.Choose)
                {
                    ret = "tendering.10006809";
                }
                if (Model.CurrentPerspective == OpportunityDossierFromScratchPerspectiveEnum.Create)
                {
                    ret = "tendering.10006818";
                }
            }

            // Null when there is no model or its perspective is neither Choose nor Create.
            return ret;
        }

        #region Action 'RefreshBusinessOperation'

        /// <summary>
        /// Action method for the RefreshBusinessOperation user action.
        /// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefreshBusinessOperation()
        {
        
            // Unlike Create and the form actions, this action takes no argument and skips the
            // model storage steps, working on Model as the base provides it.
            ActionResult actionResult = new EmptyResult();
            
            // Same credit, meta action and charge gate as Create, keyed by
            // RefreshBusinessOperation.
            if (HasCreditsToPerformAction("OpportunityDossierFromScratch.RefreshBusinessOperation"))
            {
                if (ExecuteBeforeActionMetaAction("RefreshBusinessOperation"))
                {
                    actionResult = RefreshBusinessOperationInternal();
                    // Runs after the Internal method, before success is checked, as in every
                    // action of this controller.
                    ExecuteAfterActionMetaAction("RefreshBusinessOperation");
                    
                    if (IsActionSuccesful())
                    {
                        // Charged only when the action ran and reported success; a refused gate
                        // charges nothing.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierFromScratch.RefreshBusinessOperation", "OpportunityDossierFromScratch", "BusinessLine"); 
                    }
                    
                    
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshBusinessOperation");
                    // Ajax requests that fail a gate get an empty result; other requests get the
                    // full view with the failure message.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
            
        }
        #endregion

        /// <summary>
        /// Action method for the RefreshBusinessOperation user action (internal).
        /// </summary>
        protected virtual ActionResult RefreshBusinessOperationInternal()
        {
            // Only rebuilds elements and view actions and renders the view; this part makes no
            // service call and changes no model value here.
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }

        #region Action 'RefreshLead'

        /// <summary>
        /// Action method for the RefreshLead user action.
        /// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefreshLead()
        {
        
            // Same gate as RefreshBusinessOperation, with its own credit keys and meta action
            // name, and again without any argument or model storage step.
            ActionResult actionResult = new EmptyResult();
            
            if (HasCreditsToPerformAction("OpportunityDossierFromScratch.RefreshLead"))
            {
                if (ExecuteBeforeActionMetaAction("RefreshLead"))
                {
                    // Kept as its own virtual method, so an override can change how the lead
                    // refresh renders without touching the other refresh actions.
                    actionResult = RefreshLeadInternal();
                    ExecuteAfterActionMetaAction("RefreshLead");
                    
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierFromScratch.RefreshLead", "OpportunityDossierFromScratch", "BusinessLine"); 
                    }
                    
                    
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshLead");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
            
        }
        #endregion

        /// <summary>
        /// Action method for the RefreshLead user action (internal).
        /// </summary>
        protected virtual ActionResult RefreshLeadInternal()
        {
            // Rebuilds elements and view actions from the current model; no lead is looked up in
            // this part.
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }

        #region Action 'RefreshCompany'

        /// <summary>
        /// Action method for the RefreshCompany user action.
        /// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefreshCompany()
        {
        
            // Same gate as the other refresh actions, keyed by RefreshCompany; it takes no
            // argument and skips the model storage steps.
            ActionResult actionResult = new EmptyResult();
            
            if (HasCreditsToPerformAction("OpportunityDossierFromScratch.RefreshCompany"))
            {
                if (ExecuteBeforeActionMetaAction("RefreshCompany"))
                {
                    // RefreshCompanyInternal only re-initializes elements and view actions before
                    // rendering.
                    actionResult = RefreshCompanyInternal();
                    ExecuteAfterActionMetaAction("RefreshCompany");
                    
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierFromScratch.RefreshCompany", "OpportunityDossierFromScratch", "BusinessLine"); 
                    }
                    
                    
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshCompany");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
            
        }
        #endregion

        /// <summary>
        /// Action method for the RefreshCompany user action (internal).
        /// </summary>
        protected virtual ActionResult RefreshCompanyInternal()
        {
            // Same rendering steps as the other refresh methods; an override can add the company
            // refresh itself.
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }

        #region Action 'GetBusinessOperation'

        /// <summary>
        /// Action method for the GetBusinessOperation form action.
        /// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GetBusinessOperation(string inputText)
        {
        
            
            // Stored even when model storage is off, so an override of the Internal method can
            // still read it; only the bound-argument hook below depends on storage being on.
            _getBusinessOperationInputText = inputText;
            

            if (ModelStorageEnabled)
            {
            
                // Empty here; an override can apply _getBusinessOperationInputText to the model,
                // and it runs before the context URL is updated.
                ProcessGetBusinessOperationBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();
            
            // The gate is the same as for every other action, keyed by GetBusinessOperation.
            if (HasCreditsToPerformAction("OpportunityDossierFromScratch.GetBusinessOperation"))
            {
                if (ExecuteBeforeActionMetaAction("GetBusinessOperation"))
                {
                    // Runs only when both the credit check and the before meta action pass.
                    actionResult = GetBusinessOperationInternal();
                    ExecuteAfterActionMetaAction("GetBusinessOperation");
                    
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierFromScratch.GetBusinessOperation", "OpportunityDossierFromScratch", "BusinessLine"); 
                    }
                    
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("GetBusinessOperation");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
            
        }
        #endregion

        /// <summary>
        /// Action method for the GetBusinessOperation form action (internal).
        /// </summary>
        protected virtual ActionResult GetBusinessOperationInternal()
        {
            // Nothing in this part reads the stored input text; the view is rendered from the
            // current model only, so any filtering by the text has to come from an override.
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Method for the bound arguments processing (GetBusinessOperationInternal action).
        /// </summary>
        protected virtual void ProcessGetBusinessOperationBoundArguments()
        {
        }
        #region Action 'GetLead'

        /// <summary>
        /// Action method for the GetLead form action.
        /// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GetLead(string inputText)
        {
        
            
            // Stored before any check, so it is set even when the credit check or the before meta
            // action later fails.
            _getLeadInputText = inputText;
            

            if (ModelStorageEnabled)
            {
            
                // Empty here; an override can apply _getLeadInputText to the model before the
                // context URL is updated.
                ProcessGetLeadBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();
            
            if (HasCreditsToPerformAction("OpportunityDossierFromScratch.GetLead"))
            {
                if (ExecuteBeforeActionMetaAction("GetLead"))
                {
                    // GetLeadInternal re-initializes elements and view actions and renders the
                    // view.
                    actionResult = GetLeadInternal();
                    ExecuteAfterActionMetaAction("GetLead");
                    
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierFromScratch.GetLead", "OpportunityDossierFromScratch", "BusinessLine"); 
                    }
                    
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("GetLead");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
            
        }
        #endregion

        /// <summary>
        /// Action method for the GetLead form action (internal).
        /// </summary>
        protected virtual ActionResult GetLeadInternal()
        {
            // As for the other form actions, the input text is not used in this part; only
            // elements and view actions are rebuilt.
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Method for the bound arguments processing (GetLeadInternal action).
        /// </summary>
        protected virtual void ProcessGetLeadBoundArguments()
        {
        }
        #region Action 'GetCompany'

        /// <summary>
        /// Action method for the GetCompany form action.
        /// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GetCompany(string inputText)
        {
        
            
            // Stored first so the bound-argument hook and the Internal method can both read it
            // later in the request.
            _getCompanyInputText = inputText;
            

            if (ModelStorageEnabled)
            {
            
                // Runs only with model storage on and does nothing in this part; an override can
                // use _getCompanyInputText here.
                ProcessGetCompanyBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();
            
            if (HasCreditsToPerformAction("OpportunityDossierFromScratch.GetCompany"))
            {
                if (ExecuteBeforeActionMetaAction("GetCompany"))
                {
                    // Reached only when credits and the before meta action both allow it.
                    actionResult = GetCompanyInternal();
                    ExecuteAfterActionMetaAction("GetCompany");
                    
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierFromScratch.GetCompany", "OpportunityDossierFromScratch", "BusinessLine"); 
                    }
                    
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("GetCompany");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
            
        }
        #endregion

        /// <summary>
        /// Action method for the GetCompany form action (internal).
        /// </summary>
        protected virtual ActionResult GetCompanyInternal()
        {
            // Same rendering steps as the other form actions; the stored company input text is not
            // read here.
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Method for the bound arguments processing (GetCompanyInternal action).
        /// </summary>
        protected virtual void ProcessGetCompanyBoundArguments()
        {
        }
        #region Action 'ChangeTypeOfContract'

        /// <summary>
        /// Action method for the ChangeTypeOfContract user action.
        /// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ChangeTypeOfContract(string typeOfContractSelected)
        {
        
            
            // Keeps the selected contract type for the bound-argument hook and any override; a
            // null or empty selection is stored as given, since nothing here checks it.
            _changeTypeOfContractTypeOfContractSelected = typeOfContractSelected;
            

            if (ModelStorageEnabled)
            {
            
                // Empty here; an override can copy _changeTypeOfContractTypeOfContractSelected
                // into the model before the context URL is updated.
                ProcessChangeTypeOfContractBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();
            
            if (HasCreditsToPerformAction("OpportunityDossierFromScratch.ChangeTypeOfContract"))
            {
                if (ExecuteBeforeActionMetaAction("ChangeTypeOfContract"))
                {
                    // The Internal method runs only after both gates pass; the after meta action
                    // follows it.
                    actionResult = ChangeTypeOfContractInternal();
                    ExecuteAfterActionMetaAction("ChangeTypeOfContract");
                    
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierFromScratch.ChangeTypeOfContract", "OpportunityDossierFromScratch", "BusinessLine"); 
                    }
                    
                    
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangeTypeOfContract");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
            
        }
        #endregion

        /// <summary>
        /// Action method for the ChangeTypeOfContract user action (internal).
        /// </summary>
        protected virtual ActionResult ChangeTypeOfContractInternal()
        {
            // Only re-renders; nothing in this part changes the model from the selected contract
            // type.
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Method for the bound arguments processing (ChangeTypeOfContractInternal action).
        /// </summary>
        protected virtual void ProcessChangeTypeOfContractBoundArguments()
        {
        }
        #region Action 'ChangeSubTypeOfContract'

        /// <summary>
        /// Action method for the ChangeSubTypeOfContract user action.
        /// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ChangeSubTypeOfContract(string subTypeOfContractSelected)
        {
        
            
            // Keeps the selected sub-type as given, with no check in this part, for the
            // bound-argument hook and any override.
            _changeSubTypeOfContractSubTypeOfContractSelected = subTypeOfContractSelected;
            

            if (ModelStorageEnabled)
            {
            
                // Empty here; an override can apply
                // _changeSubTypeOfContractSubTypeOfContractSelected to the model while model
                // storage is on.
                ProcessChangeSubTypeOfContractBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();
            
            if (HasCreditsToPerformAction("OpportunityDossierFromScratch.ChangeSubTypeOfContract"))
            {
                if (ExecuteBeforeActionMetaAction("ChangeSubTypeOfContract"))
                {
                    // Reached only when the credit check and the before meta action both pass.
                    actionResult = ChangeSubTypeOfContractInternal();
                    ExecuteAfterActionMetaAction("ChangeSubTypeOfContract");
                    
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierFromScratch.ChangeSubTypeOfContract", "OpportunityDossierFromScratch", "BusinessLine"); 
                    }
                    
                    
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangeSubTypeOfContract");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
            
        }
        #endregion

        /// <summary>
        /// Action method for the ChangeSubTypeOfContract user action (internal).
        /// </summary>
        protected virtual ActionResult ChangeSubTypeOfContractInternal()
        {
            // Re-initializes elements and view actions and renders; the selected sub-type is not
            // read here.
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Method for the bound arguments processing (ChangeSubTypeOfContractInternal action).
        /// </summary>
        protected virtual void ProcessChangeSubTypeOfContractBoundArguments()
        {
        }
        #region Action 'GetCategories'

        /// <summary>
        /// Action method for the GetCategories form action.
        /// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GetCategories(string inputText)
        {
        
            
            // Stored before the gate, like the other form inputs, so it is set whatever the gate
            // later decides.
            _getCategoriesInputText = inputText;
            

            if (ModelStorageEnabled)
            {
            
                // Empty here; an override can apply _getCategoriesInputText to the model before
                // the context URL is updated.
                ProcessGetCategoriesBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();
            
            if (HasCreditsToPerformAction("OpportunityDossierFromScratch.GetCategories"))
            {
                if (ExecuteBeforeActionMetaAction("GetCategories"))
                {
                    // GetCategoriesInternal rebuilds elements and view actions and renders the
                    // view.
                    actionResult = GetCategoriesInternal();
                    ExecuteAfterActionMetaAction("GetCategories");
                    
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierFromScratch.GetCategories", "OpportunityDossierFromScratch", "BusinessLine"); 
                    }
                    
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("GetCategories");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
            
        }
        #endregion

        /// <summary>
        /// Action method for the GetCategories form action (internal).
        /// </summary>
        protected virtual ActionResult GetCategoriesInternal()
        {
            // Last of the form actions; as with the others, the stored input text is not used in
            // this part.
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Method for the bound arguments processing (GetCategoriesInternal action).
        /// </summary>
        protected virtual void ProcessGetCategoriesBoundArguments()
        {
        }
        #endregion

        #region Service call

        /// <summary>
        /// InitModelInternal method.
        /// </summary>
        protected override void InitModelInternal()
        {
            // With AvoidCallingInitTransaction set, no service call is made and both the model and
            // its page name are left unchanged.
            if (!AvoidCallingInitTransaction)
            {
                // Declared outside the using block so the response is still available after the
                // proxy is disposed.
                InitOpportunityDossierFromScratchModelResponseMessage responseMessage;

                // The using block disposes the proxy before FillModel runs, and also when the
                // service call throws; in that case the exception propagates and neither FillModel
                // nor the page name step runs.
                using (TenderingServiceClient proxy = new TenderingServiceClient())
                {
                    // The request starts with the current user context.
                    InitOpportunityDossierFromScratchModelRequestMessage requestMessage = new InitOpportunityDossierFromScratchModelRequestMessage(
                                                                                                        CurrentUserContext);
                    // Called before the request is sent, so an override can add data to the
                    // request beyond the user context.
                    FillInitModelRequestMessage(requestMessage);
                    responseMessage = proxy.InitOpportunityDossierFromScratchModel(requestMessage);
                }
                // Runs only after the service call returned, on the response it produced.
                FillModel(responseMessage);
                // Set after FillModel, so this screen label replaces any page name that FillModel
                // may have set on the model.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "OpportunityDossierFromScratch"));
            }
        }

        #endregion
    }
}
