namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Web.Mvc;
    
    using Fenlalio.CommonLibrary.MvcLib.HelperClasses;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
    using Fenlalio.Translator.SOA.Responses;
    using Fenlalio.Translator.SOA.Requests;
    using Fenlalio.CommonLibrary.SOA.Request;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.Response;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    using AlneDex.CommonBusiness.Mvc.Common.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    
    using AlneDex.Mvc.Community.Common.Models;
    using AlneDex.Mvc.Community.Common.Models.XmlModels;
    using AlneDex.Mvc.Community.Common.Helpers;
    using AlneDex.CommonBusiness.Mvc.Common.Controllers;

    using Fenlalio.CommonLibrary.SOA.Response.MessageModels;
    using Fenlalio.CommonLibrary.Language.Serialization;
    using Fenlalio.CommonLibrary.Language;
    using Fenlalio.CommonLibrary.SOA.Request.MessageModels;
    
    using Fenlalio.Translator.Services.Contracts.Common.MessageModels;
    using Fenlalio.Receiver.Services.Contracts.Common.MessageModels;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.Receiver.SOA.Responses;
    using Fenlalio.Receiver.SOA.Requests;
    using Fenlalio.Translator.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;

    using AlneDex.Services.Community.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Common.MessageModels;
    using Fenlalio.ReferenceData.Services.Contracts.Common;

    /// <summary>
    /// Provides the generated stub for the Home Controller class, which inherits the generic MVC controller base class.
    /// </summary>
    public abstract class HomeControllerGenerated : CommunityControllerBase<HomeModel>
    {
        #region FORM CONSTANTS
        
        #region MainForm


        private const string AREA_NAME = "Common";
        private const string CONTROLLER_NAME = "Home";
        private const string VIEW_NAME = "Home";
        
        #endregion

        #endregion

        #region FORM VARIABLES

        #region MainForm
        /// <summary>
        /// Holds the current value of the Perspective request parameter
        /// </summary>        
        private HomePerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Holds the main form element
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Holds the homeAdminDefault content zone element
        /// </summary>
        protected MVCViewContentZone _frmMainFormCtzhomeAdminDefault;

        /// <summary>
        /// Holds the screen codes available to the breadcrumb
        /// </summary>
        private List<string> availableScreenCodes;
        #endregion

        #endregion

        #region FORM PROPERTIES

        #region MainForm


        /// <summary>
        /// Gets the Release name
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "Community";
            }
        }

        /// <summary>
        /// Gets the Area name
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        /// <summary>
        /// Gets the Controller name
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// Gets the View name
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Gets the form screen code
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Common.Home";
            }
        }

        /// <summary>
        /// Gets the model storage option enabled flag
        /// </summary>
        public override bool ModelStorageEnabled
        {
            get
            {
                return false;
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// This method will return the screen codes to access the forms that should be accessible by this form 
        /// </summary>
        /// <returns>List of screen codes</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created lazily on first access and never filled here, so the breadcrumb
            // gets an empty list and not null.
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<string>();
            }

            return this.availableScreenCodes;
        }
        #region MainForm
        /// <summary>
        /// Initializes the Main Form element.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The null check makes repeated InitializeElements calls, for example error path then
            // view, reuse the same form and not add the content zone twice.
            if (_frmMainForm == null)
            {
                _frmMainForm =
                    new MVCViewForm()
                    {
                        Controller = this,
                        Id = "frmMainForm",
                    };

                // The content zone must be created before it is added, since adding it while still
                // null would put a null child in the form.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormhomeAdminDefaultElement();
                _frmMainForm.ChildElements.Add(_frmMainFormCtzhomeAdminDefault);

                // The view reads the form from ViewData under its element id.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
                
        /// <summary>
        /// Initializes the formCZhomeAdminDefault Element.
        /// </summary>
        public virtual void InitializeMainFormhomeAdminDefaultElement()
        {
            if (_frmMainFormCtzhomeAdminDefault == null)
            {
                // ParentElement points at _frmMainForm, so this method has to run after the form
                // is created; called on its own before that, the parent is null.
                _frmMainFormCtzhomeAdminDefault =
                    new MVCViewContentZone()
                    {
                        Controller = this,
                        Id = "frmMainForm_ctzhomeAdminDefault",
                        ParentElement = _frmMainForm,
                        Mode = ContentZoneModeEnum.SimpleText,
                        ItemCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<string>(() => ContentItemManager.GetContentItemValue(new StringValueWrapper("HOMEADMINDEFAULT").Value)),
                    };
            }
        }
        #endregion


        /// <summary>
        /// Initializes the elements of the current controller.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            this.InitializeMainFormElement();
            
            // Runs after base and form setup, so overrides see every element already in place.
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Initialize value wrapper to the 'PerspectiveplaceHolder' resource based on perspective value
        /// </summary>
        /// <param name="key">Resource key  to call</param>
        /// <param name="element">graphic element</param>
        /// <returns>Value Wrapper</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> valueWrapper = null;
            // No perspective has a case here, so this method and the two below always return null
            // unless overridden.
            switch (Model.CurrentPerspective)
            {
                default:
                    break;
            }

            return valueWrapper;
        }

        /// <summary>
        /// Initialize value wrapper to the 'PerspectiveplaceHolder' helptext resource based on perspective
        /// </summary>
        /// <param name="key">Resource key  to call</param>
        /// <returns>Value Wrapper</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<String> hrValue = null;
            switch (Model.CurrentPerspective)
            {
                default:
                    break;
            }

            return hrValue;
        }

        /// <summary>
        /// Initialize value wrapper to the 'PerspectiveplaceHolder' tooltip resource based on perspective
        /// </summary>
        /// <param name="key">Resource key  to call</param>
        /// <returns>Value Wrapper</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<String> twValue = null;
            switch (Model.CurrentPerspective)
            {
                default:
                    break;
            }

            return twValue;
        }

        /// <summary>
        /// Cleans up the generated elements. Used in setting primary element references to null.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Clearing these fields makes the next InitializeMainFormElement build new elements,
            // because it only builds them when the fields are null.
            _frmMainForm = null;
            _frmMainFormCtzhomeAdminDefault = null;                
        }

        /// <summary>
        /// Used to set default values to the form.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Used to update the model with the original values to check if an atribute has been changed.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
        
        #region MainForm
        /// <summary>
        /// Retrieves the Request data to fill the main form's model.
        /// <param name="frmData">The Request's data.</param>
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        /// <summary>
        /// Updates the ReferenceData version number.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        /// <summary>
        /// updates the ExtensibleAttribute information of the Person.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }        
        #endregion
        /// <summary>
        /// Creates a default instace of the controller model.
        /// <returns>The created model.</returns>
        /// </summary>
        protected override HomeModel CreateModel()
        {
            // _currentPerspective may still be null here if the model is created before Index sets
            // its default.
            return new HomeModel(
                HomeInitActionEnum.Index, _currentPerspective                
            );
        }
        #region MainForm
        /// <summary>
        /// Handles the Home/Index entry point.
        /// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index()
        {
            // ModelStorageEnabled is always false here, so this branch never runs; with it off,
            // the model is built only once, by the block below, when none exists yet.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                Model = new HomeModel(
                    HomeInitActionEnum.Index
                    , _currentPerspective
                );
                this.AfterModelInstanciation();

                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }

            // Without stored models, Model is null on the first request and must be built here
            // before the credit check, because every error path below renders View with this
            // Model.
            if (!this.ModelStorageEnabled && Model == null)
            {
                // A missing Perspective parameter falls back to Default, the only perspective that
                // gets a page id and package id for audit logging.
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = HomePerspectiveEnum.Default;                    
                }

                this.InitializeModel();
                // The page name is set right after the model is built so the page shows a title
                // even if the credit check or the before-action check fails and IndexInternal
                // never runs.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Home"));
            }

            // Starts as EmptyResult: for AJAX requests that fail a check, no view is rendered and
            // only the added message goes back.
            ActionResult result = new EmptyResult();

            // The credit check comes before any meta action or service call, so a user short of
            // credits never reaches the Init service.
            if (!HasCreditsToPerformAction("Home.Index"))
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    // Elements are initialized only on the error paths that render the view;
                    // IndexInternal initializes them itself on the success path.
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            else
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");

                    // Credits are charged only after both the action and the after-action meta
                    // action ran and the action succeeded, so a failed load costs nothing.
                    if (this.IsActionSuccesful())
                    {
                        // The credit key is the screen code plus ".Home.Index", giving
                        // "Community.Common.Home.Home.Index", which differs from the "Home.Index"
                        // key used in the credit check above.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".Home.Index", "Home", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// Performs the Index main form action.
        /// <returns>The ActionResult of Index.</returns>
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // InitModel can start a redirect; it has to run first so the view is neither built nor
            // returned once the response is being redirected.
            InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // AvoidInitializingElements lets a subclass skip element and view-action setup, and
            // View is still returned with the model.
            if (!this.AvoidInitializingElements)
            {
                InitializeElements();

                this.InitializeViewActions();
            }

            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Used to get the Hyperlink to the index hyperlink.
        /// <returns>The hyperlink.</returns>
        /// </summary>
		protected virtual string GetIndexHyperLink()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("Common/Home/Index");
            // Model.CurrentPerspective is formatted by its enum name, so the link ends in
            // "?Perspective=Default"; a null perspective leaves the value empty.
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            
            return sb.ToString();
        }
        #endregion

        /// <summary>
        /// Gets the Hyper link for the Controller.
        /// <returns>The hyperlink.</returns>
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLinkResult = null;

            if (this.Model != null)
            {
                switch (Model.InitAction) 
                {
                    case HomeInitActionEnum.Index:
                        hyperLinkResult = this.GetIndexHyperLink();
                        break;
                    default:
                        break;
                }
            }            
            
            return hyperLinkResult;
        }

        /// <summary>
        /// Gets the Page id for audit log control.
        /// <returns>The page id.</returns>
        /// </summary>
        protected override string GetPageId()
        {
            string pageIdResult = null;

            // With no model yet the page id falls back to the Default one, so audit entries made
            // before the model exists still carry a page id.
            if (this.Model != null)
            {
                // Only the Default perspective has a page id; any other value returns null.
                switch (Model.CurrentPerspective)
                {
                    case HomePerspectiveEnum.Default:
                        pageIdResult = "12001710";
                        break;
                    default:
                        break;
                }
            }
            else
            {
                pageIdResult = "12001710";
            }            
            
            return pageIdResult;
        }

        /// <summary>
        /// Gets the Package id for audit log control.
        /// <returns>The package id.</returns>
        /// </summary>
        protected override string GetPackageId()
        {
            string pkgIdResult = null;

            // Unlike GetPageId, there is no fallback here: with no model, or a perspective other
            // than Default, the package id is null.
            if (this.Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case HomePerspectiveEnum.Default:
                        pkgIdResult = "common.12001710";
						break;
                    default:
                        break;
                }
            }            
            
            return pkgIdResult;
        }

        #region Init Service Block
        /// <summary>
        /// Invokes the Init service in order to update the controller's model.
        /// </summary>
        protected override void InitModelInternal()
        {
            // AvoidCallingInitTransaction lets a subclass skip the service round trip; the model
            // then keeps the values set in Index, including the page name.
            if (!this.AvoidCallingInitTransaction)
            {
                InitHomeModelResponseMessage resp = null;

                // The service client is disposed when the using block ends, before FillModel runs,
                // so FillModel only gets the response and cannot call the service.
                using (var service = new CommonServiceClient())
                {
                    var actionRequest = new InitHomeModelRequestMessage(CurrentUserContext);

                    // The hook fills the request after the user context is set and before the
                    // call, so overrides can add model values to what is sent.
                    FillInitModelRequestMessage(actionRequest);
                    resp = service.InitHomeModel(actionRequest);
                }
                
                this.FillModel(resp);
                // The page name is set again after FillModel, so values copied from the response
                // do not leave the title unset.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Home"));
            }
        }

        /// <summary>
        /// Copies the response from the Init service into the controller's model 
        /// </summary>
        /// <param name="resp">The InitHomeModelResponseMessage response to retrieve the values from</param>
        protected virtual void FillModel(InitHomeModelResponseMessage resp)
        {           
            // FillModel copies no fields here; overrides that map response values should still
            // call this base method so OnAfterFillModel runs.
            this.OnAfterFillModel();
        }

        /// <summary>
        /// Maps the current controller model into the request of the Init service
        /// </summary>
        /// <param name="req">Init model service request message that will hold the model values</param>
        protected virtual void FillInitModelRequestMessage(InitHomeModelRequestMessage req)
        {            
        }
        #endregion        
    }
}
