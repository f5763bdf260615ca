using System.Text;
using System.IO;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Util;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Routes;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>   Controller base class generated from model and view ComparativeAnalysisEditModel. </summary>
    public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeAnalysisEditModel>
    {
        #region Overridden properties

        /// <summary>   Provides support for exporting action = ViewResume.</summary>
        /// <param name="docUniqueIdentifier">Bound parameter from Model.DocUniqueIdentifier property.</param>
        /// <param name="isFromAwardView">Bound parameter from Model.IsFromAwardView property.</param>
        /// <param name="aWUID">Bound parameter from Model.AWUID property.</param>
        /// <param name="documentRedirect">Bound parameter from Model.DocumentRedirect property.</param>
        /// <returns>   The created instance of T or null. </returns>
        /// <remarks>   Calls the InitializeElements method of the base class if the view has an active form
        ///             element. </remarks>
        [HttpGet]
        public ActionResult ViewResume(string docUniqueIdentifier, bool? isFromAwardView, string aWUID, bool? documentRedirect)
        {  
            // The arguments are kept in fields before the model is built, so
            // ProcessViewResumeBoundArguments and derived classes can read them later in the
            // request. Of the four, only DocumentRedirect is copied onto the model here.
            _viewResumeDocUniqueIdentifier = docUniqueIdentifier;
            _viewResumeIsFromAwardView = isFromAwardView;
            _viewResumeAWUID = aWUID;
            _viewResumeDocumentRedirect = documentRedirect;

            // When model storage is disabled, no new model is built and ViewResume works on
            // whatever Model already holds. The bound-argument step and the context URL update are
            // then skipped too.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // If no perspective is current, the model opens in ViewAnalysisResume. That
                // perspective maps to its own page and package ids below.
                Model =  new ComparativeAnalysisEditModel(ComparativeAnalysisEditInitActionEnum.ViewResume,
                													   _currentPerspective==null ? ComparativeAnalysisEditPerspectiveEnum.ViewAnalysisResume : _currentPerspective);
                AfterModelInstanciation();
				
				// Initialize model's attributes.
				InitializeModelAttributes();
				// Bound arguments are applied after the model attributes are initialized, because
				// they write into those attributes (Model.DocumentRedirect.Value). Default values
				// are set only after that.
				ProcessViewResumeBoundArguments();
                SetModelDefaultValues();
                
                // The context URL is updated only once the model is fully built. GetHyperLink
                // reads InitAction, CurrentPerspective and DocumentRedirect from it.
                UpdateCurrentContextUrl();
            }

            // This EmptyResult is what an Ajax caller gets when the credit check or the
            // before-action check fails. Only non-Ajax requests re-render the view with the added
            // message.
            ActionResult result = new EmptyResult();

            // Credits are checked before any meta action runs. The usage is recorded in
            // CreditViewAction only after the action has succeeded.
            if (HasCreditsToPerformAction("ComparativeAnalysisEdit.ViewResume"))
            {
                // When the before-action meta action returns false, neither the internal action
                // nor the after-action meta action runs.
                if (ExecuteBeforeActionMetaAction("ViewResume"))
                {
                    result = ViewResumeInternal();
                    ExecuteAfterActionMetaAction("ViewResume");
                    // Only a successful action is recorded against the credits under the key
                    // ScreenCode + ".ComparativeAnalysisEdit.ViewResume". A failed run records
                    // nothing.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeAnalysisEdit.ViewResume", "ComparativeAnalysisEdit" , "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ViewResume");
                    // Ajax requests keep the EmptyResult. Full page requests get the view again so
                    // the failure message can be shown.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Without enough credits, neither meta action nor the internal action runs, so no
                // credit usage is recorded.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>   Internal implementation of action ViewResume. </summary>
        /// <returns>   The created instance of T or null. </returns>
        /// <remarks>   Calls the InitModel and the InitializeElements method of the base class. </remarks>
        protected virtual ActionResult ViewResumeInternal()
        {
            // InitModel runs first. If it started a redirect, no elements are initialized and no
            // view is rendered.
            InitModel();            

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            
            // Derived classes can set AvoidInitializingElements to skip building elements and view
            // actions. The model is still initialized.
            if (!AvoidInitializingElements)
            {    
                InitializeElements();
                this.InitializeViewActions();
            }

            // With AvoidRender set, the action returns an EmptyResult even though the elements
            // were initialized.
            if (!AvoidRender)
            {
                return View(this.ViewName, Model);
            }
            else
            {
                return new EmptyResult();
            }
        }

        /// <summary>   Processes bound call arguments. </summary>
        protected virtual void ProcessViewResumeBoundArguments()
        {
            // This only sets the value. A null argument leaves DocumentRedirect without a value,
            // so GetViewResumeHyperLink omits it.
            Model.DocumentRedirect.Value = _viewResumeDocumentRedirect;
        }

        /// <summary>   Gets the hyperlink for controller action ViewResume.</summary>
        protected virtual string GetViewResumeHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            
            // The link is relative, with no leading slash.
            sb.Append("Tendering/ComparativeAnalysisEdit/ViewResume");
            
            // Perspective is always the first query parameter. Because first stays false, every
            // later parameter is joined with '&'. For example:
            // Tendering/ComparativeAnalysisEdit/ViewResume?Perspective=ViewAnalysisResume&DocumentRedirect=…
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool first = false;
			// DocumentRedirect is appended only when it has a value. The other ViewResume
			// arguments never appear in this link.
			if (Model.DocumentRedirect.HasValue)
			{
				sb.Append(((first) ? '?' : '&'));
				sb.AppendFormat("{0}={1}", "DocumentRedirect", Model.DocumentRedirect);
				first = false;
			}
            
            return sb.ToString();
        }

        /// <summary>   Return the link for the view specified by the corresponding controller action. </summary>
        /// <returns>   The built hyperlink. </returns>
        protected override string GetHyperLink()
        {
            // The result stays null when there is no model, or when InitAction is none of Create,
            // Update, View or ViewResume.
            string hyperlink = null;

            if (Model != null)
            {
                if (Model.InitAction == ComparativeAnalysisEditInitActionEnum.Create)
                {
                    hyperlink = GetCreateHyperLink();
                }
                else if (Model.InitAction == ComparativeAnalysisEditInitActionEnum.Update)
                {
                    hyperlink = GetUpdateHyperLink();                    
                }
                else if (Model.InitAction == ComparativeAnalysisEditInitActionEnum.View)
                {
                    hyperlink = GetViewHyperLink();                    
                }
                else if (Model.InitAction == ComparativeAnalysisEditInitActionEnum.ViewResume)
                {
                    hyperlink = GetViewResumeHyperLink();                    
                }                
            }

            return hyperlink;
        }

        /// <summary>   Return the id for the view specified by the corresponding controller action. </summary>       
        /// <returns>   The built hyperlink. </returns>
        /// <remarks>   Used to get the  mapping to the role associated screen and the help screen. </remarks>
        protected override string GetPageId()
        {
            // Each perspective has a fixed page id, and GetPackageId must use the same number
            // after "tendering.". A perspective not listed here leaves the id null.
            string pageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == ComparativeAnalysisEditPerspectiveEnum.Create)
                {
                    pageId = "10003644";
                }
                else if (Model.CurrentPerspective == ComparativeAnalysisEditPerspectiveEnum.CreateAnalysis)
                {
                    pageId = "10003653";
                }
                else if (Model.CurrentPerspective == ComparativeAnalysisEditPerspectiveEnum.UpdateAnalysis)
                {
                    pageId = "10003662";
                }
                else if (Model.CurrentPerspective == ComparativeAnalysisEditPerspectiveEnum.UpdateReplies)
                {
                    pageId = "10003671";
                }
                else if (Model.CurrentPerspective == ComparativeAnalysisEditPerspectiveEnum.ViewAnalysis)
                {
                    pageId = "10003680";
                }
                else if (Model.CurrentPerspective == ComparativeAnalysisEditPerspectiveEnum.ViewAnalysisResume)
                {
                    pageId = "10003699";
                }
            }
            else
            {
                // Without a model, the page id falls back to the Create id.
                pageId = "10003644";
            }

            return pageId;
        }

        /// <summary>   Return the package for the view specified by the corresponding controller action. </summary>       
        /// <returns>   The built hyperlink. </returns>
        /// <remarks>   Used to get the  mapping to the package associated screen and the help screen. </remarks>
        protected override string GetPackageId()
        {
            // The package id is the page id prefixed with "tendering.". Unlike GetPageId, it stays
            // null when there is no model.
            string pkgId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == ComparativeAnalysisEditPerspectiveEnum.Create)
                {
                    pkgId = "tendering.10003644";
                }
                else if (Model.CurrentPerspective == ComparativeAnalysisEditPerspectiveEnum.CreateAnalysis)
                {
                    pkgId = "tendering.10003653";
                }
                else if (Model.CurrentPerspective == ComparativeAnalysisEditPerspectiveEnum.UpdateAnalysis)
                {
                    pkgId = "tendering.10003662";
                }
                else if (Model.CurrentPerspective == ComparativeAnalysisEditPerspectiveEnum.UpdateReplies)
                {
                    pkgId = "tendering.10003671";
                }
                else if (Model.CurrentPerspective == ComparativeAnalysisEditPerspectiveEnum.ViewAnalysis)
                {
                    pkgId = "tendering.10003680";
                }
                else if (Model.CurrentPerspective == ComparativeAnalysisEditPerspectiveEnum.ViewAnalysisResume)
                {
                    pkgId = "tendering.10003699";
                }
            }

            return pkgId;
        }
        #endregion Overridden properties
		
        
        #region Controller action CheckAnalysisCreationState
        /// <summary>   Provides support for exporting action = CheckAnalysisCreationState.</summary>
        /// <returns>   The created instance of T or null. </returns>
        /// <remarks>   Calls the InitializeElements method of the base class if the view has an active form
        ///             element. </remarks>
        [HttpGet]
        public ActionResult CheckAnalysisCreationState()
        {
            // The auto-refresh element is built and flagged as refreshing before the internal
            // action runs, so overrides of CheckAnalysisCreationStateInternal see it in that
            // state.
            this.InitializeAnalysisCreationAutoRefreshElement();
            this._arfAnalysisCreationAutoRefresh.OnAutoRefresh = true;
            ActionResult result = this.CheckAnalysisCreationStateInternal();
            // The element is rendered after the internal action has run, so it reflects any change
            // that action made. The writer is disposed when the using block ends.
            using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
            {
                ((MVCViewElement)this._arfAnalysisCreationAutoRefresh).Render(((HtmlTextWriter)htmlTextWriter));
            }
            
            return result;
        }
        
        /// <summary>   Internal implementation of action CheckAnalysisCreationState. </summary>
        /// <returns>   The created instance of T or null. </returns>
        /// <remarks>   Calls the InitModel and the InitializeElements method of the base class. </remarks>
        protected virtual ActionResult CheckAnalysisCreationStateInternal()
        {
            // By default the action returns nothing itself, and the output is only what the
            // auto-refresh element renders.
            return new EmptyResult();
        }
        #endregion Controller action CheckAnalysisCreationState
		

        #region Controller action Save
        /// <summary>   Provides support for exporting action = Save.</summary>
        /// <param name="viewModelsDataJSONStringBusinessItemLineValues">Bound parameter from Model.ViewModelsDataJSONStringBusinessItemLineValues property.</param>
        /// <param name="viewModelsDataJSONStringAnalysisValues">Bound parameter from Model.ViewModelsDataJSONStringAnalysisValues property.</param>
        /// <returns>   The created instance of T or null. </returns>
        /// <remarks>   Calls the InitializeElements method of the base class if the view has an active form
        ///             element. </remarks>
        [ComparativeAnalysisEditSaveAuthorization]
        [HttpPost]
        public ActionResult Save(string viewModelsDataJSONStringBusinessItemLineValues, string viewModelsDataJSONStringAnalysisValues)
        {  
            // The two JSON strings are only stored in fields. Reading them is left to
            // ProcessSaveBoundArguments or the internal action in derived classes, and the default
            // hook does nothing.
            _saveViewModelsDataJSONStringBusinessItemLineValues = viewModelsDataJSONStringBusinessItemLineValues;
            _saveViewModelsDataJSONStringAnalysisValues = viewModelsDataJSONStringAnalysisValues;

            // Unlike ViewResume, Save does not rebuild the model, even with model storage enabled.
            // It works on the Model already present.
            if (ModelStorageEnabled)
            {
                ProcessSaveBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // The credit key for each action is "ComparativeAnalysisEdit." followed by the action
            // name. The key passed to CreditViewAction also adds ScreenCode in front.
            if (HasCreditsToPerformAction("ComparativeAnalysisEdit.Save"))
            {
                if (ExecuteBeforeActionMetaAction("Save"))
                {
                    result = SaveInternal();
                    ExecuteAfterActionMetaAction("Save");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeAnalysisEdit.Save", "ComparativeAnalysisEdit" , "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Save");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>   Internal implementation of action Save. </summary>
        /// <returns>   The created instance of T or null. </returns>
        /// <remarks>   Calls the InitModel and the InitializeElements method of the base class. </remarks>
        protected virtual ActionResult SaveInternal()
        {
            // The default Save only re-renders the current model. Any saving of the posted values
            // has to happen in an override.
            InitializeElements();
            this.InitializeViewActions();            
            return View(this.ViewName, Model);
        }

        /// <summary>   Processes bound call arguments. </summary>
        protected virtual void ProcessSaveBoundArguments()
        {            
        }
        #endregion Controller action Save
		

        #region Controller action SaveViewModel
        /// <summary>   Provides support for exporting action = SaveViewModel.</summary>
        /// <param name="viewModelsDataJSONStringBusinessItemLineValues">Bound parameter from Model.ViewModelsDataJSONStringBusinessItemLineValues property.</param>
        /// <param name="viewModelsDataJSONStringAnalysisValues">Bound parameter from Model.ViewModelsDataJSONStringAnalysisValues property.</param>
        /// <returns>   The created instance of T or null. </returns>
        /// <remarks>   Calls the InitializeElements method of the base class if the view has an active form
        ///             element. </remarks>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveViewModel(string viewModelsDataJSONStringBusinessItemLineValues, string viewModelsDataJSONStringAnalysisValues)
        {  
            // Same pattern as Save. The strings are kept in action-specific fields so one action's
            // values are never read as another's.
            _saveViewModelViewModelsDataJSONStringBusinessItemLineValues = viewModelsDataJSONStringBusinessItemLineValues;
            _saveViewModelViewModelsDataJSONStringAnalysisValues = viewModelsDataJSONStringAnalysisValues;

            if (ModelStorageEnabled)
            {
                ProcessSaveViewModelBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // SaveViewModel accepts GET as well as POST, and it has no authorization attribute of
            // its own.
            if (HasCreditsToPerformAction("ComparativeAnalysisEdit.SaveViewModel"))
            {
                if (ExecuteBeforeActionMetaAction("SaveViewModel"))
                {
                    result = SaveViewModelInternal();
                    ExecuteAfterActionMetaAction("SaveViewModel");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeAnalysisEdit.SaveViewModel", "ComparativeAnalysisEdit" , "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveViewModel");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>   Internal implementation of action SaveViewModel. </summary>
        /// <returns>   The created instance of T or null. </returns>
        /// <remarks>   Calls the InitModel and the InitializeElements method of the base class. </remarks>
        protected virtual ActionResult SaveViewModelInternal()
        {
            // By default this re-renders the view from the existing model without reading the
            // stored JSON strings.
            InitializeElements();
            this.InitializeViewActions();            
            return View(this.ViewName, Model);
        }

        /// <summary>   Processes bound call arguments. </summary>
        protected virtual void ProcessSaveViewModelBoundArguments()
        {            
        }
        #endregion Controller action SaveViewModel
		

        #region Controller action CreateAward
        /// <summary>   Provides support for exporting action = CreateAward.</summary>
        /// <param name="viewModelsDataJSONStringBusinessItemLineValues">Bound parameter from Model.ViewModelsDataJSONStringBusinessItemLineValues property.</param>
        /// <param name="viewModelsDataJSONStringAnalysisValues">Bound parameter from Model.ViewModelsDataJSONStringAnalysisValues property.</param>
        /// <returns>   The created instance of T or null. </returns>
        /// <remarks>   Calls the InitializeElements method of the base class if the view has an active form
        ///             element. </remarks>
        [ComparativeAnalysisEditCreateAwardAuthorization]
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult CreateAward(string viewModelsDataJSONStringBusinessItemLineValues, string viewModelsDataJSONStringAnalysisValues)
        {  
            // The strings are kept for CreateAward overrides. Nothing in this class reads these
            // fields.
            _createAwardViewModelsDataJSONStringBusinessItemLineValues = viewModelsDataJSONStringBusinessItemLineValues;
            _createAwardViewModelsDataJSONStringAnalysisValues = viewModelsDataJSONStringAnalysisValues;

            if (ModelStorageEnabled)
            {
                ProcessCreateAwardBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // The authorization attribute runs before this method, so the credit check here only
            // applies to requests it allowed.
            if (HasCreditsToPerformAction("ComparativeAnalysisEdit.CreateAward"))
            {
                if (ExecuteBeforeActionMetaAction("CreateAward"))
                {
                    result = CreateAwardInternal();
                    ExecuteAfterActionMetaAction("CreateAward");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeAnalysisEdit.CreateAward", "ComparativeAnalysisEdit" , "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CreateAward");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>   Internal implementation of action CreateAward. </summary>
        /// <returns>   The created instance of T or null. </returns>
        /// <remarks>   Calls the InitModel and the InitializeElements method of the base class. </remarks>
        protected virtual ActionResult CreateAwardInternal()
        {
            // By default no award is created. The view is only re-rendered from the current model.
            InitializeElements();
            this.InitializeViewActions();            
            return View(this.ViewName, Model);
        }

        /// <summary>   Processes bound call arguments. </summary>
        protected virtual void ProcessCreateAwardBoundArguments()
        {            
        }
        #endregion Controller action CreateAward
		

        #region Controller action Edit
        /// <summary>   Provides support for exporting action = Edit.</summary>
        /// <returns>   The created instance of T or null. </returns>
        /// <remarks>   Calls the InitializeElements method of the base class if the view has an active form
        ///             element. </remarks>
        [ComparativeAnalysisEditEditAuthorization]
        [HttpGet]
        public ActionResult Edit()
        {  
            // Edit takes no arguments, so there is no bound-argument step and no context URL
            // update before the credit check.
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ComparativeAnalysisEdit.Edit"))
            {
                if (ExecuteBeforeActionMetaAction("Edit"))
                {
                    result = EditInternal();
                    ExecuteAfterActionMetaAction("Edit");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeAnalysisEdit.Edit", "ComparativeAnalysisEdit" , "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Edit");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>   Internal implementation of action Edit. </summary>
        /// <returns>   The created instance of T or null. </returns>
        /// <remarks>   Calls the InitModel and the InitializeElements method of the base class. </remarks>
        protected virtual ActionResult EditInternal()
        {
            // The default only re-renders the current model. Changing the editing state is left to
            // an override.
            InitializeElements();
            this.InitializeViewActions();            
            return View(this.ViewName, Model);
        }
        #endregion Controller action Edit
		

        #region Controller action AdoptPricesToBudget
        /// <summary>   Provides support for exporting action = AdoptPricesToBudget.</summary>
        /// <param name="viewModelsDataJSONStringBusinessItemLineValues">Bound parameter from Model.ViewModelsDataJSONStringBusinessItemLineValues property.</param>
        /// <param name="viewModelsDataJSONStringAnalysisValues">Bound parameter from Model.ViewModelsDataJSONStringAnalysisValues property.</param>
        /// <returns>   The created instance of T or null. </returns>
        /// <remarks>   Calls the InitializeElements method of the base class if the view has an active form
        ///             element. </remarks>
        [ComparativeAnalysisEditAdoptPricesToBudgetAuthorization]
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdoptPricesToBudget(string viewModelsDataJSONStringBusinessItemLineValues, string viewModelsDataJSONStringAnalysisValues)
        {  
            // The strings are kept for AdoptPricesToBudget overrides. The default hook and the
            // internal action ignore them.
            _adoptPricesToBudgetViewModelsDataJSONStringBusinessItemLineValues = viewModelsDataJSONStringBusinessItemLineValues;
            _adoptPricesToBudgetViewModelsDataJSONStringAnalysisValues = viewModelsDataJSONStringAnalysisValues;

            if (ModelStorageEnabled)
            {
                ProcessAdoptPricesToBudgetBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ComparativeAnalysisEdit.AdoptPricesToBudget"))
            {
                if (ExecuteBeforeActionMetaAction("AdoptPricesToBudget"))
                {
                    result = AdoptPricesToBudgetInternal();
                    ExecuteAfterActionMetaAction("AdoptPricesToBudget");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeAnalysisEdit.AdoptPricesToBudget", "ComparativeAnalysisEdit" , "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdoptPricesToBudget");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>   Internal implementation of action AdoptPricesToBudget. </summary>
        /// <returns>   The created instance of T or null. </returns>
        /// <remarks>   Calls the InitModel and the InitializeElements method of the base class. </remarks>
        protected virtual ActionResult AdoptPricesToBudgetInternal()
        {
            // By default no prices are copied. The view is only re-rendered.
            InitializeElements();
            this.InitializeViewActions();            
            return View(this.ViewName, Model);
        }

        /// <summary>   Processes bound call arguments. </summary>
        protected virtual void ProcessAdoptPricesToBudgetBoundArguments()
        {            
        }
        #endregion Controller action AdoptPricesToBudget
		

        #region Controller action EvaluateSupplier
        /// <summary>   Provides support for exporting action = EvaluateSupplier.</summary>
        /// <param name="docUniqueIdentifier">Bound parameter from Model.DocUniqueIdentifier property.</param>
        /// <param name="supplierCode">Bound parameter from Model.SupplierCode property.</param>
        /// <returns>   The created instance of T or null. </returns>
        /// <remarks>   Calls the InitializeElements method of the base class if the view has an active form
        ///             element. </remarks>
        [HttpGet]
        public ActionResult EvaluateSupplier(string docUniqueIdentifier, string supplierCode)
        {  
            // The document identifier and supplier code are stored only in fields. They reach the
            // model only if ProcessEvaluateSupplierBoundArguments is overridden.
            _evaluateSupplierDocUniqueIdentifier = docUniqueIdentifier;
            _evaluateSupplierSupplierCode = supplierCode;

            if (ModelStorageEnabled)
            {
                ProcessEvaluateSupplierBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ComparativeAnalysisEdit.EvaluateSupplier"))
            {
                if (ExecuteBeforeActionMetaAction("EvaluateSupplier"))
                {
                    result = EvaluateSupplierInternal();
                    ExecuteAfterActionMetaAction("EvaluateSupplier");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeAnalysisEdit.EvaluateSupplier", "ComparativeAnalysisEdit" , "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("EvaluateSupplier");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>   Internal implementation of action EvaluateSupplier. </summary>
        /// <returns>   The created instance of T or null. </returns>
        /// <remarks>   Calls the InitModel and the InitializeElements method of the base class. </remarks>
        protected virtual ActionResult EvaluateSupplierInternal()
        {
            // The default re-renders the current model without using the stored supplier code.
            InitializeElements();
            this.InitializeViewActions();            
            return View(this.ViewName, Model);
        }

        /// <summary>   Processes bound call arguments. </summary>
        protected virtual void ProcessEvaluateSupplierBoundArguments()
        {            
        }
        #endregion Controller action EvaluateSupplier
		

        #region Controller action ChangeExportableOnConnect
        /// <summary>   Provides support for exporting action = ChangeExportableOnConnect.</summary>
        /// <returns>   The created instance of T or null. </returns>
        /// <remarks>   Calls the InitializeElements method of the base class if the view has an active form
        ///             element. </remarks>
        [HttpGet]
        public ActionResult ChangeExportableOnConnect()
        {  
            // This action takes no arguments, so it has no binding step and no context URL update.
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ComparativeAnalysisEdit.ChangeExportableOnConnect"))
            {
                if (ExecuteBeforeActionMetaAction("ChangeExportableOnConnect"))
                {
                    result = ChangeExportableOnConnectInternal();
                    ExecuteAfterActionMetaAction("ChangeExportableOnConnect");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeAnalysisEdit.ChangeExportableOnConnect", "ComparativeAnalysisEdit" , "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangeExportableOnConnect");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>   Internal implementation of action ChangeExportableOnConnect. </summary>
        /// <returns>   The created instance of T or null. </returns>
        /// <remarks>   Calls the InitModel and the InitializeElements method of the base class. </remarks>
        protected virtual ActionResult ChangeExportableOnConnectInternal()
        {
            InitializeElements();
            this.InitializeViewActions();            
            return View(this.ViewName, Model);
        }
        #endregion Controller action ChangeExportableOnConnect
		

        #region Controller action ChangeSelectedLot
        /// <summary>   Provides support for exporting action = ChangeSelectedLot.</summary>
        /// <param name="selectedLot">Bound parameter from Model.SelectedLot property.</param>
        /// <returns>   The created instance of T or null. </returns>
        /// <remarks>   Calls the InitializeElements method of the base class if the view has an active form
        ///             element. </remarks>
        [HttpGet]
        public ActionResult ChangeSelectedLot(string selectedLot)
        {  
            // The selected lot reaches the model only through
            // ProcessChangeSelectedLotBoundArguments, whose default does nothing. A null or empty
            // value is stored as given.
            _changeSelectedLotSelectedLot = selectedLot;

            if (ModelStorageEnabled)
            {
                ProcessChangeSelectedLotBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ComparativeAnalysisEdit.ChangeSelectedLot"))
            {
                if (ExecuteBeforeActionMetaAction("ChangeSelectedLot"))
                {
                    result = ChangeSelectedLotInternal();
                    ExecuteAfterActionMetaAction("ChangeSelectedLot");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeAnalysisEdit.ChangeSelectedLot", "ComparativeAnalysisEdit" , "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangeSelectedLot");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>   Internal implementation of action ChangeSelectedLot. </summary>
        /// <returns>   The created instance of T or null. </returns>
        /// <remarks>   Calls the InitModel and the InitializeElements method of the base class. </remarks>
        protected virtual ActionResult ChangeSelectedLotInternal()
        {
            // By default the view is re-rendered with the lot already on the model.
            InitializeElements();
            this.InitializeViewActions();            
            return View(this.ViewName, Model);
        }

        /// <summary>   Processes bound call arguments. </summary>
        protected virtual void ProcessChangeSelectedLotBoundArguments()
        {            
        }
        #endregion Controller action ChangeSelectedLot
		

        #region Controller action SwitchUpdatePrespective
        /// <summary>   Provides support for exporting action = SwitchUpdatePrespective.</summary>
        /// <returns>   The created instance of T or null. </returns>
        /// <remarks>   Calls the InitializeElements method of the base class if the view has an active form
        ///             element. </remarks>
        [ComparativeAnalysisEditSwitchUpdatePrespectiveAuthorization]
        [HttpGet]
        public ActionResult SwitchUpdatePrespective()
        {  
            // This action has no arguments. Besides its authorization attribute, it goes through
            // the same credit and meta-action checks as the other actions.
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ComparativeAnalysisEdit.SwitchUpdatePrespective"))
            {
                if (ExecuteBeforeActionMetaAction("SwitchUpdatePrespective"))
                {
                    result = SwitchUpdatePrespectiveInternal();
                    ExecuteAfterActionMetaAction("SwitchUpdatePrespective");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeAnalysisEdit.SwitchUpdatePrespective", "ComparativeAnalysisEdit" , "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SwitchUpdatePrespective");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>   Internal implementation of action SwitchUpdatePrespective. </summary>
        /// <returns>   The created instance of T or null. </returns>
        /// <remarks>   Calls the InitModel and the InitializeElements method of the base class. </remarks>
        protected virtual ActionResult SwitchUpdatePrespectiveInternal()
        {
            // The default does not change the perspective itself. It only re-renders the current
            // model.
            InitializeElements();
            this.InitializeViewActions();            
            return View(this.ViewName, Model);
        }
        #endregion Controller action SwitchUpdatePrespective
		
    }
	
}
