/*
 * Abstract base for the Common area's Home dashboard screen that puts the page title, a collapsed
 * more-options widget and a one-label breadcrumb into ViewData. Index optionally rebuilds the
 * model, checks credits and the before-action meta action, then runs IndexInternal. IndexInternal
 * loads data through InitModel, the CommonServiceClient.InitHomeModel call and FillModel, and then
 * builds the view elements. Element builders are lazy and guarded by null checks, so CleanElements
 * must run before they can be rebuilt. Link, page and package ids are chosen from the model's init
 * action and perspective, and BUYER is the only perspective with a case of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AlneDex.EvaluationManagement.Mvc.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using System.Web;
using System.Web.Mvc;
using AlneDex.EvaluationManagement.Mvc.Common.Controllers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.AOP;
using AlneDex.EvaluationManagement.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewPartials;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Svg;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Configuration;
using Fenlalio.Common.Attributes;
using Fenlalio.Common.AutoForms;

using FluentValidation;
using FluentValidation.Results;



namespace AlneDex.EvaluationManagement.Mvc.Common.Controllers.Generated
{
    /// <summary>
    /// Derived classes customise the screen through the virtual hooks: the Initialize element
    /// methods, the perspective placeholder methods, FillModel and FillInitModelRequestMessage.
    /// </summary>
    public abstract class HomeControllerGenerated : EvaluationManagementControllerBase<HomeModel>
    {

        //Area Name
        private const String AREA_NAME = "Common";

        //Controller Name
        private const String CONTROLLER_NAME = "Home";

        //View Name
        private const String VIEW_NAME = "Home";
        public override string ReleaseName
        {
            get
            {
                return "EvaluationManagement";
                
            }
        }

        public override String AreaName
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

        /// <summary>
        /// Index also uses ScreenCode as the prefix of the credit view key, which gives
        /// "EvaluationManagement.Common.Home.Home.Index".
        /// </summary>
        public override string ScreenCode
        {
            get { return "EvaluationManagement.Common.Home"; }
        }

        protected override string MasterPageName
        {
            get { return "Dashboard"; }
        }

        //MVC Page Initialization Parameters
        private HomePerspectiveEnum? _currentPerspective;

	/// <summary>
	/// Both element fields stay null until their Initialize method runs, and CleanElements sets
	/// them back to null.
	/// </summary>
	protected MVCViewPageTitle _spnEvaluationManagementP2Gen;
	protected MVCViewMoreOptionsWidget _optMoreOptionsId;


        /// <summary>
        /// Builds the breadcrumb once per controller instance; later calls leave the existing
        /// breadcrumb and its ViewData entry untouched.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                
                //BreadCrumb
                this._breadcrumb = new MVCViewBreadCrumb();
                this._breadcrumb.Id = "breadcrumb";
                this._breadcrumb.Controller = this;
                this._breadcrumb._list = new List<MVCViewElement>();

                //Initializaion of BreadCrumb elements
                MVCViewLabel _breadcrumbCurrentPage = new MVCViewLabel("EvaluationManagement.Common.Home.BreadCrumb");
                _breadcrumbCurrentPage.Controller = this;
                _breadcrumbCurrentPage.CssClass = "BreadCrumbLabel";
                _breadcrumbCurrentPage.Text = new StringValueWrapper("Configuration Manager");
                _breadcrumb._list.Add(_breadcrumbCurrentPage);


                // Views find the breadcrumb under "breadcrumbKey", not under its Id "breadcrumb".
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        List<string> availableScreenCodes;

        /// <summary>
        /// Lazily creates an empty list and returns that same instance on later calls, so items a
        /// caller adds stay for the controller's lifetime.
        /// </summary>
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            if (this.availableScreenCodes == null)
            {
                
                this.availableScreenCodes = new List<string>();
                
            }
            return availableScreenCodes;
        }
        
        /// <summary>
        /// Creates the page title element once, giving its help text, title and text the same
        /// wrapper instance.
        /// </summary>
        public virtual void InitializeEvaluationManagementP2GenElement()
        {
            if (_spnEvaluationManagementP2Gen == null)
            {
                // creation of the wrapped metadata key
                StringValueWrapper sentenceValueWrapper = new StringValueWrapper("Evaluation Management");

		if ((_spnEvaluationManagementP2Gen = new MVCViewPageTitle("EvaluationManagement.Common.Home.spnPageTitle")) != null)
		{
                    _spnEvaluationManagementP2Gen.Controller = this;
                    _spnEvaluationManagementP2Gen.Id = "spnPageTitle";
		    _spnEvaluationManagementP2Gen.HelpText = sentenceValueWrapper;
		    _spnEvaluationManagementP2Gen.Title = sentenceValueWrapper;
		    _spnEvaluationManagementP2Gen.Text = sentenceValueWrapper;
		}
                // set sentence data if necessary
                if (_spnEvaluationManagementP2Gen.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = _spnEvaluationManagementP2Gen.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> wrapper in format.Values)
                    {
                        sentenceValues.Add(new
                        {
                            entity = String.Empty,
                            value = (wrapper.HasValue) ? wrapper.Value : String.Empty
                        });
                    }

                    this._spnEvaluationManagementP2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Stored under the element's Id, "spnPageTitle".
                ViewData["spnPageTitle"] = _spnEvaluationManagementP2Gen;
            }
        }


        public virtual void InitializeMoreOptionsIdElement()
        {
            if (_optMoreOptionsId == null)
            {
                _optMoreOptionsId = new MVCViewMoreOptionsWidget();
                _optMoreOptionsId.Controller = this;
                _optMoreOptionsId.Id = "optMoreOptionsId";
				// The widget starts collapsed.
				_optMoreOptionsId.ViewMode = MVCViewMoreOptionsWidgetViewModes.COLLAPSED;

                ViewData["optMoreOptionsId"] = _optMoreOptionsId;
            }
        }
        
	    /// <summary>
	    /// Order matters: base elements first, then this screen's elements, then the
	    /// OnAfterInitializeElements hook, so overrides of the hook can find both.
	    /// </summary>
	    public override void InitializeElements()
        {
            base.InitializeElements();
            
		
            this.InitializeEvaluationManagementP2GenElement();
            this.InitializeMoreOptionsIdElement();
            this.OnAfterInitializeElements();
        }

	/// <summary>
	/// The switch has only a default branch, so this method and the two below return null for every
	/// perspective unless a subclass overrides them.
	/// </summary>
	protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
	{
	    IValueWrapper<String> result = null;

	    switch(this.Model.CurrentPerspective)
	    {
		default:
		    break;
	    }

	    return result;
	}


	protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(String key)
	{
	    IValueWrapper<String> result = null;

	    switch(this.Model.CurrentPerspective)
	    {
		default:
		    break;
	    }

	    return result;
	}


	protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(String key)
	{
	    IValueWrapper<String> result = null;

	    switch(this.Model.CurrentPerspective)
	    {
		default:
		    break;
	    }

	    return result;
	}

	/// <summary>
	/// Clearing the fields lets the null-guarded Initialize methods build fresh elements on their
	/// next call.
	/// </summary>
	protected virtual void CleanElements()
        {
	    this._spnEvaluationManagementP2Gen = null;
	    this._optMoreOptionsId = null;
        }

	protected override void SetModelDefaultValues()
	{
	}



	protected override void InitializeModelAttributes()
        {
	}

	/// <summary>
	/// Unlike Index, this passes _currentPerspective through unchanged, so a null perspective is
	/// not replaced by BUYER.
	/// </summary>
	protected override HomeModel CreateModel() 
	{
	    return new HomeModel(HomeInitActionEnum.Index, this._currentPerspective);
	}

	/// <remarks>
	/// Decorate your method in the GENERATED CONTROLLER !!!
	/// Create your actions in the CONTROLLER in OTHER PARTIAL  CLASS
	/// You can have multiple operations for the same ActionName.
	/// </remarks>
	[AcceptVerbs(HttpVerbs.Get)]
	public ActionResult Index()
	{
	    // When model storage is enabled, every GET builds a new model, and the hooks run in this
	    // order: before instantiation, after instantiation, model attributes, default values. A
	    // null perspective falls back to BUYER.
	    if(this.ModelStorageEnabled)
	    {	
		this.BeforeModelInstanciation();
		this.Model = new HomeModel(HomeInitActionEnum.Index, (_currentPerspective != null) ? (HomePerspectiveEnum) _currentPerspective : HomePerspectiveEnum.BUYER);
		this.AfterModelInstanciation();
		this.InitializeModelAttributes();
		this.SetModelDefaultValues();
	    }

	    // Stays an EmptyResult for AJAX requests that fail the credit check or the before-action
	    // check, so those requests get no view.
	    ActionResult result = new EmptyResult();

	    // Credits are checked before the before-action meta action. CreditViewAction records the
	    // view only after IndexInternal and the after-action meta action have run and the action
	    // reports success.
	    if(HasCreditsToPerformAction("Home.Index"))
	    {
		if(this.ExecuteBeforeActionMetaAction("Index"))		
		{

		    result = IndexInternal();
		    ExecuteAfterActionMetaAction("Index");

		    if(IsActionSuccesful())
		    {
			    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction( this, this.ScreenCode + ".Home.Index", "Home", "EvaluationManagement");			    	    
		    }
		}
		else
		{
		    // When the before-action check fails, a message is added and, for non-AJAX requests,
		    // the view is rendered with the current model without calling IndexInternal.
		    this.AddExecuteBeforeActionFailedMessage("Index");
		    if(!Request.IsAjaxRequest())
		    {
			this.InitializeElements();
			result = View(this.ViewName, this.Model);
		    }
		}

	    }
	    else
	    {
		AddCreditsInsufficientMessage();
		if(!Request.IsAjaxRequest())
		{
		    this.InitializeElements();
		    result = View(this.ViewName, this.Model);   
		}
	    }

	    return result;
	}


	/// <summary>
	/// Loads the model and returns an empty result if that load started a redirect. Otherwise it
	/// renders the view, skipping element and view action setup when AvoidInitializingElements is
	/// set.
	/// </summary>
	protected virtual ActionResult IndexInternal()
	{
	    /// Initializes the model state
	    this.InitModel();

            /// Check if the InitModel launched a redirect
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            /// Checks if the elements should be initialized anyway
            if (!this.AvoidInitializingElements)
            {
                /// Initializes the elements for the controller
                this.InitializeElements();

                /// Initializes the view actions
            this.InitializeViewActions();
            }

	    return View(this.ViewName, this.Model);
	}

	/// <summary>
	/// Needs a non-null Model. For BUYER it returns "Common/Home/Index?Perspective=BUYER", because
	/// AppendFormat writes the enum member name.
	/// </summary>
	protected virtual string GetIndexHyperLink()
	{
	    StringBuilder sbuilder= new StringBuilder();
	    sbuilder.Append(this.AreaName);
	    sbuilder.Append("/");
	    sbuilder.Append(this.ControllerName);
	    sbuilder.Append("/");
	    sbuilder.Append("Index");
	    sbuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
	    return sbuilder.ToString();
	}
        
        /// <summary>
        /// Returns a link that will route the user to the current screen. 
        /// </summary>
        /// <returns></returns>
        protected override string GetHyperLink()
        {
           string link = null;

            if (this.Model != null)
            {
                // Only the Index init action has a link; any other action, or a null model, yields
                // null.
                switch (this.Model.InitAction)
                {
                    case HomeInitActionEnum.Index:
                        link = GetIndexHyperLink();
                        break;
                    default:
                        break;
                }
            }
            return link;
        }


        /// <summary>
        /// Returns the identification of the current page for the current perspective.
        /// </summary>
        /// <returns></returns>
        protected override string GetPageId()
        {
            // A null model and BUYER both give "25000003"; any other perspective gives null.
            string pageId = null;
            if (this.Model != null)
            {
                switch (this.Model.CurrentPerspective)
                {
                    case HomePerspectiveEnum.BUYER:
                        pageId = "25000003";
                        break;

                    default: break;
                }
            }
            else
            {
                pageId = "25000003";
            }

            return pageId;
        }

        /// <summary>
        /// Returns the package code of the current screen aspect (basically the master page for it).
        /// </summary>
        /// <returns></returns>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, a null model gives null here, and only BUYER maps to
            // "common.25000003".
            string packageId = null;
            if (this.Model != null)
            {
                switch (this.Model.CurrentPerspective)
                {
                    case HomePerspectiveEnum.BUYER:
                        packageId = "common.25000003";
                        break;

                    default:
                        break;
                }
            }

            return packageId;
        }


	/// <summary>
	/// Initializes the data model, by preexisting sources.
	/// </summary>
	/// <remarks>
	/// This method is called whenever the controller gets his data model initialized for a screen, has to be 
	/// implemented by the developer previously.
	/// </remarks>
	protected override void InitModelInternal()
        {
	    // When AvoidCallingInitTransaction is set, the service is not called and the model keeps
	    // whatever it already held.
	    if(!this.AvoidCallingInitTransaction)
	    {
		InitHomeModelResponseMessage response = null;
		// The client is disposed when the using block ends, before FillModel runs, so FillModel
		// works only on the returned message.
		using (CommonServiceClient service = new CommonServiceClient())
		{
		    InitHomeModelRequestMessage req = new InitHomeModelRequestMessage(this.CurrentUserContext);
		    this.FillInitModelRequestMessage(req);
		    response = service.InitHomeModel(req);
		}

		this.FillModel(response);
                // CurrentPageName is set after FillModel, so it replaces any value set during
                // FillModel or OnAfterFillModel.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Home"));

	    }
        }


	/// <summary>
	/// resp must not be null. Dummy is copied only when present, and OriginalValue is set to the
	/// same value so both start equal. OnAfterFillModel runs last, after all copying.
	/// </summary>
	protected virtual void FillModel(InitHomeModelResponseMessage resp)
	{

		
		if(resp.Dummy != null)
		{
		    this.Model.Dummy.Value = resp.Dummy;
		    this.Model.Dummy.OriginalValue = this.Model.Dummy.Value;
		}
		
		


	    OnAfterFillModel();
	}


	/// <summary>
	/// Empty hook called before InitHomeModel, so overrides can add fields to a request that
	/// already carries the user context.
	/// </summary>
	protected virtual void FillInitModelRequestMessage(InitHomeModelRequestMessage req)
        {
        }

    }
}
