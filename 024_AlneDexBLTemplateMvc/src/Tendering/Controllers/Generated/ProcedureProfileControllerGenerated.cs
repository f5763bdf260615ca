/*
 * Defines the abstract controller behind the tendering procedure profile screen, built on the
 * procedure document controller base with ProcedureProfileModel. The GET Create action stores the
 * profile name and version, builds a Create model, checks credits and the before-action meta
 * action, and then runs CreateInternal, which loads the model from the tendering service and
 * renders the view. InitModelInternal sends a request filled from the stored Create arguments and
 * copies the current step and task approval key from the response into the model. A span and an
 * approval div are built once and registered under fixed keys until CleanElements clears them.
 */
using Fenlalio.CommonLibrary.MvcBase.MetaData.Attributes;
using Fenlalio.CommonLibrary.MvcLib.MetaData;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller for the ProcedureProfile view
    /// generated automatically with code for the InitializeElements
    /// </summary>
    public abstract class ProcedureProfileControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureProfileModel>
    {
        #region Constants
        
        /// <summary>
        /// Returned by AreaName, ControllerName and ViewName; GetCreateHyperLink writes the same
        /// area and controller names into its path.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "ProcedureProfile";
        private const string VIEW_NAME = "ProcedureProfile";
        #endregion

        #region Properties

        public override string ReleaseName
        {
            get { return "BusinessLine"; }
        }

        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        public override string ScreenCode
        {
            // Used for the label lookup and, with a suffix, as the credit key after a successful
            // Create.
            get { return "BusinessLine.Tendering.ProcedureProfile"; }
        }
        
        #endregion

        #region Members

        /// <summary>
        /// Perspective given to new models; Create falls back to Default when it is null, while
        /// CreateModel passes it through as it is.
        /// </summary>
        private AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureProfilePerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Set by InitializeProcedureProfileElement and read by the derived controller's
        /// PrintElements; null again after CleanElements.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnProcedureProfile;

        /// <summary>
        /// Set by InitializeApprovalAreaElement; the derived controller exposes it as ApprovalArea,
        /// which is null until that method runs.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divApprovalArea;

        /// <summary>
        /// Create stores its arguments in these fields before any model loading, because
        /// FillInitModelRequestMessage later reads them from here rather than from parameters.
        /// </summary>
        private string _createProfileName;

        private int? _createVersion;

        /// <summary>
        /// Created on the first call to BreadCrumbAvailabledScreenCodes and returned as the same
        /// instance on every later call.
        /// </summary>
        private List<string> availableScreenCodes;

        #endregion

        #region Methods

        /// <summary>
        /// Returns the list of screen codes which should be displayed in the breadcrumb
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if( this.availableScreenCodes == null )
            {
                this.availableScreenCodes = new List<string>();
            }
            return this.availableScreenCodes;
        }

        /// <summary>
        /// Method to initialize element MVCViewSpan spnProcedureProfile
        /// </summary>
        public virtual void InitializeProcedureProfileElement()
        {
            // The null check makes repeated InitializeElements calls reuse the span until
            // CleanElements resets the field.
            if( this._spnProcedureProfile == null )
            {
                this._spnProcedureProfile = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan( null );
                this._spnProcedureProfile.Controller = this;
                this._spnProcedureProfile.Id = "spnProcedureProfile";
                // Only formatted sentence text gets the extra attribute; any other kind of text
                // leaves the span without data-sentencevalues.
                if( this._spnProcedureProfile.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper )
                {
                    List<object> _probThatIDontKnowWhatToCallIt = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _sentence = this._spnProcedureProfile.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach ( IValueWrapper<string> _obj in _sentence.Values )
                    {
                        // Each sentence value becomes an entry with an empty Key, and unset values
                        // become empty strings; the values "A" and an unset one give
                        // [{Key:"",Value:"A"},{Key:"",Value:""}].
                        _probThatIDontKnowWhatToCallIt.Add(new { Key = string.Empty, Value = _obj.HasValue ? _obj.Value : string.Empty });
                    }
                    // The list is serialized in a form suited to an HTML attribute, so the page
                    // can read the sentence values from data-sentencevalues.
                    this._spnProcedureProfile.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_probThatIDontKnowWhatToCallIt);
                }
                // The span is published in ViewData under its element id and also as a view
                // element instance under the name without the prefix.
                this.ViewData["spnProcedureProfile"] = this._spnProcedureProfile;
                this.AddViewElementInstance("ProcedureProfile", this._spnProcedureProfile);
            }
        }

        /// <summary>
        /// Method to initialize element MVCViewDiv divApprovalArea
        /// </summary>
        public virtual void InitializeApprovalAreaElement()
        {
            // Same build-once pattern as the span: a new div is created only when the field is
            // null, then registered in ViewData and as a view element instance.
            if( this._divApprovalArea == null )
            {
                this._divApprovalArea = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv( null );
                this._divApprovalArea.Controller = this;
                this._divApprovalArea.Id = "divApprovalArea";
                this.ViewData["divApprovalArea"] = this._divApprovalArea;
                this.AddViewElementInstance("ApprovalArea", this._divApprovalArea);
            }
        }

        /// <summary>
        /// Method to initialize the view's elements
        /// </summary>
        public override void InitializeElements()
        {
            // The base runs first, then the span and the approval div are created, and only then
            // does OnAfterInitializeElements run with all of them in place.
            base.InitializeElements();
            this.InitializeProcedureProfileElement();
            this.InitializeApprovalAreaElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Method to initialize the value for the MVCViewElement's perspective placeholder on it's Value or/and IsVisible property
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> _result = null; 
            switch (this.Model.CurrentPerspective)
            {
                case Tendering.Models.ProcedureProfilePerspectiveEnum.Default:
                    break;
                case Tendering.Models.ProcedureProfilePerspectiveEnum.CreateProcedureProfile:
                    break;
            }

            return _result;
        }

        /// <summary>
        /// Method to initialize the value for the MVCViewElement's perspective placeholder on it's PlaceholderHelpText property
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> _result = null;
            switch (this.Model.CurrentPerspective)
            {
                case Tendering.Models.ProcedureProfilePerspectiveEnum.Default:
                    break;
                case Tendering.Models.ProcedureProfilePerspectiveEnum.CreateProcedureProfile:
                    break;
            }

            return _result;
        }

        /// <summary>
        /// Method to initialize the value for the MVCViewElement's perspective placeholder on it's ToolTip property
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> _result = null;
            switch (this.Model.CurrentPerspective)
            {
                case Tendering.Models.ProcedureProfilePerspectiveEnum.Default:
                    break;
                case Tendering.Models.ProcedureProfilePerspectiveEnum.CreateProcedureProfile:
                    break;
            }

            return _result;
        }

        /// <summary>
        /// Clean the elements' insatance variables.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Clearing both fields makes the next InitializeElements build and register new
            // element instances instead of reusing the old ones.
            this._spnProcedureProfile = null;
            this._divApprovalArea = null;
        }

        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Method that initializes controller model class attributed by ControllerModelAttribute
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// Create a new model object,it will be called for Create method
        /// It's virutal to be able to insert controller specific implementation
        /// </summary>
        protected override AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureProfileModel CreateModel()
        {
            // The model starts with the Create init action and receives the nullable perspective
            // field without the Default fallback that Create applies.
            return new AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureProfileModel( AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureProfileInitActionEnum.Create, this._currentPerspective );
        }

        /// <summary>
        /// HomeController Create method.
        /// This method will be responisble to validate parameters, get the data from DB and 
        /// display it on the view.
        /// </summary>
        /// <param name="profileName">
        /// </param>
        /// <param name="version">
        /// </param>
        /// <returns>ActionResult</returns>
        [AcceptVerbs( HttpVerbs.Get )]
        public ActionResult Create( string profileName, int? version )
        {
            // The arguments are kept in fields because CreateInternal reaches
            // FillInitModelRequestMessage through InitModel, which takes no parameters.
            this._createProfileName = profileName;
            this._createVersion = version;
            // With model storage enabled, a new Create model is built before the credit check, and
            // the attribute, bound-argument and default-value hooks then run against it, ending
            // with UpdateCurrentContextUrl.
            if( this.ModelStorageEnabled )
            {
                this.BeforeModelInstanciation();
                // A null _currentPerspective falls back to Default, so the model built here has a
                // concrete perspective.
                this.Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureProfileModel( AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureProfileInitActionEnum.Create, this._currentPerspective == null ? AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureProfilePerspectiveEnum.Default : this._currentPerspective.Value );
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessCreateBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // EmptyResult remains the result for Ajax requests whose credit or before-action check
            // fails, because those branches render the view only for non-Ajax requests.
            ActionResult _result = new EmptyResult();
            // Credits are checked under the action key "ProcedureProfile.Create" before any meta
            // action or create logic runs.
            if( this.HasCreditsToPerformAction("ProcedureProfile.Create") )
            {
                if( this.ExecuteBeforeActionMetaAction( "Create" ) )
                {
                    _result = this.CreateInternal();
                    // The after-action meta action runs whatever CreateInternal returned, but
                    // CreditViewAction is only called when IsActionSuccesful reports success.
                    this.ExecuteAfterActionMetaAction( "Create" );
                    if( this.IsActionSuccesful() )
                    {
                        // The credit key is ScreenCode plus a suffix, giving
                        // BusinessLine.Tendering.ProcedureProfile.ProcedureProfile.Create.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction( this, this.ScreenCode + ".ProcedureProfile.Create", this.ControllerName, this.AreaName );        
                    }
                }
                else
                {
                    // When the before-action check fails, a message is added and, for non-Ajax
                    // requests, the elements are initialized so the view can render with that
                    // message.
                    this.AddExecuteBeforeActionFailedMessage( "Create" );
                    if (! this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        _result = View(this.ViewName, Model);                
                    }
                }
            }
            else
            {
                // Insufficient credits follow the same pattern: the message comes first, and the
                // view is rendered only for non-Ajax requests.
                this.AddCreditsInsufficientMessage();
                if (! this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    _result = View(this.ViewName, Model);                
                }
            }
            return _result;
        }

        /// <summary>
        /// Create Internal method.
        /// This method will be responisble for create action of the controller.
        /// ( It will received the real parameters needed for creating the object )
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            //Logic to really handle the create action, validations, etc
            this.InitModel();
            // If InitModel started a redirect, an empty result is returned so that no view is
            // rendered.
            if( this.IsRequestBeingRedirected )
            {
                return new EmptyResult();
            }

            // AvoidInitializingElements skips element and view action setup, and AvoidRender makes
            // the action return an empty result instead of the view.
            if( !AvoidInitializingElements )
            {
                this.InitializeElements();
                InitializeViewActions();
            }

            if( !this.AvoidRender )
            {
                return View( this.ViewName, this.Model );
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Method to handle the arguments for Create action in case they need procecessing.
        /// In case of CusomList parameters this is the method to convert them to XML.
        /// </summary>
        protected virtual void ProcessCreateBoundArguments()
        {
            
        }

        /// <summary>
        /// It was overriden to provide the call for the "Create" action
        /// </summary>
        protected virtual string GetCreateHyperLink()
        {
            StringBuilder _result = new StringBuilder();
            // For the Default perspective this builds
            // Tendering/ProcedureProfile/Create?Perspective=Default, because formatting an enum
            // writes its name.
            _result.Append(@"Tendering/ProcedureProfile/Create");
            _result.AppendFormat( "?{0}={1}", "Perspective", this.Model.CurrentPerspective );
            return _result.ToString();
        }

        /// <summary>
        /// It was overriden to provide the call for the "Create" action
        /// </summary>
        protected override string GetHyperLink()
        {
            String _result = null;

            // Only a model created by the Create action gets a link; a null model or any other
            // init action gives null.
            if( this.Model != null && this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureProfileInitActionEnum.Create )
            {
                //The action here is "Create"
                _result = this.GetCreateHyperLink();
            }


            return _result;
        }

        /// <summary>
        /// It was overriden to return the PageId
        /// </summary>
        protected override string GetPageId()
        {
            string _result = null;
            if ( this.Model != null )
            {
                // Default and CreateProcedureProfile each map to their own page id; any other
                // perspective leaves the result null.
                if ( this.Model.CurrentPerspective == Tendering.Models.ProcedureProfilePerspectiveEnum.Default )
                {
                    _result = "10004458";
                }
                else if ( this.Model.CurrentPerspective == Tendering.Models.ProcedureProfilePerspectiveEnum.CreateProcedureProfile )
                {
                    _result = "10004467";
                }
            }
            else
            {
                // Without a model, the Default perspective's page id is used.
                _result = "10004458";
            }
            return _result;
        }

        /// <summary>
        /// It was overriden to return the PackageId
        /// </summary>
        protected override string GetPackageId()
        {
            string _result = null;
            if ( this.Model != null )
            {
                // Package ids are the page ids prefixed with "tendering.", but unlike GetPageId a
                // null model gives null here.
                if ( this.Model.CurrentPerspective == Tendering.Models.ProcedureProfilePerspectiveEnum.Default )
                {
                    _result = "tendering.10004458";
                }
                else if ( this.Model.CurrentPerspective == Tendering.Models.ProcedureProfilePerspectiveEnum.CreateProcedureProfile )
                {
                    _result = "tendering.10004467";
                }
            }
            return _result;
        }

        /// <summary>
        /// InitModel method to initialize its properties before showing the view's
        /// info 
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, the model is neither loaded nor given a
            // page name.
            if( !this.AvoidCallingInitTransaction )
            {
                // The response is declared outside the using block, so the client is disposed
                // before FillModel processes the response.
                InitProcedureProfileModelResponseMessage result = null;
                using( AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient proxy = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient() )
                {
                    InitProcedureProfileModelRequestMessage req = new InitProcedureProfileModelRequestMessage( this.CurrentUserContext );
                    this.FillInitModelRequestMessage( req );
                    result = proxy.InitProcedureProfileModel( req );
                }
                this.FillModel( result );
                // The page name comes from the screen labels for ScreenCode, with the literal text
                // passed alongside, and is set only after the model is filled.
                this.Model.CurrentPageName = new StringValueWrapper( this.GetScreenLabelSentenceValue( this.ScreenCode, "ProcedureProfile" ) );
            }
        }

        protected virtual void FillModel( InitProcedureProfileModelResponseMessage resp )
        {
            // Each response field is copied only when it is present, so a null step or key leaves
            // the model's current value untouched.
            if ( resp.CurrentStep != null )
            {
                // The adapter receives the existing step value and the response step, and its
                // result becomes both Value and OriginalValue, so the loaded step starts equal to
                // its original.
                this.Model.CurrentStep.Value = ProcedureProfileModelsAdapter.Transform( this.Model.CurrentStep.Value, resp.CurrentStep );
                this.Model.CurrentStep.OriginalValue = this.Model.CurrentStep.Value;
            }

            if ( resp.TaskApprovalModelKey != null )
            {
                this.Model.TaskApprovalModelKey.Value = resp.TaskApprovalModelKey;
                this.Model.TaskApprovalModelKey.OriginalValue = this.Model.TaskApprovalModelKey.Value;
            }


            // OnAfterFillModel runs after both copies, so overrides see the loaded step and
            // approval key.
            this.OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage( InitProcedureProfileModelRequestMessage req )
        {
            // Only the Create init action sends the stored profile name, the version and the
            // action name "Create"; for any other init action the request carries only what its
            // constructor set.
            if ( this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureProfileInitActionEnum.Create )
            {
                req.ProfileName = _createProfileName;
                req.Version = _createVersion;

                req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureProfileInitActionEnum.Create.ToString();
            }
        }

        #endregion
    }
}
