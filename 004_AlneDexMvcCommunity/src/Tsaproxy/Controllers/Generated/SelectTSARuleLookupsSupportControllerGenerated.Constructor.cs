/*
 * Serves as the base for a modal support controller over a TSARuleEditModel, exposing GET actions
 * that switch the lookup perspective (Company, Event, Provider), select an element, search,
 * cancel, and sort or page several lookup lists. The Company, Event, Provider, Select, Search and
 * Cancel actions share one pipeline: close the modal when there is no model, check credits, run
 * the before-action meta action, call a protected virtual "Internal" method that builds the
 * result, run the after-action meta action, and record a credit view only when the action reports
 * success. If credits or the before-action check fail, a message is added and, for non-AJAX
 * requests only, the view is re-rendered. Derived controllers change behaviour by overriding the
 * virtual Internal and Process...BoundArguments hooks, while the OrderBy and paging endpoints skip
 * the credit pipeline entirely.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TemporaryUploadedFile;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.CommonLibrary.MvcLib.DependencyResolver;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.MVC;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MetaModels;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class SelectTSARuleLookupsSupportControllerGenerated : AlneDexMVCSupportControllerBase<TSARuleEditModel>
    {
        #region  Ctor

        /// <summary>
        /// Only derived controllers can be created because the class is abstract, and this
        /// constructor adds nothing beyond the base constructor.
        /// </summary>
        protected SelectTSARuleLookupsSupportControllerGenerated() : base()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns true unconditionally, so any base-class logic that branches on this flag treats
        /// every derived controller as a support controller.
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                return true;
            }
        }

        #endregion

        #region Action Methods

        /// <summary>
        /// HttpGet Action
        /// </summary>
        [HttpGet]
        public ActionResult Company()
        {
            // The perspective is recorded before the null check so the model remembers which
            // lookup was requested; the Model != null guard keeps the assignment from throwing,
            // and nothing is recorded when model storage is off.
            if (ModelStorageEnabled && Model != null)
            {
                Model.CurrentPerspective_SelectTSARuleLookups = TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Company;
            }
            if (Model == null)
            {
                // With no model the action returns at once, before any credit check or meta
                // action, so nothing is charged for a closed modal.
                return CloseModal();
            }

            // Stays an EmptyResult for AJAX requests whose credit or before-action check fails, so
            // those callers get no view, only the messages added to the controller.
            ActionResult viewResult = new EmptyResult();

            // The credit check uses the bare key "SelectTSARuleLookupsSupport.Company", while the
            // credit recorded below prefixes it with ScreenCode, e.g. ScreenCode "ABC" gives
            // "ABC.SelectTSARuleLookupsSupport.Company".
            if (this.HasCreditsToPerformAction("SelectTSARuleLookupsSupport.Company"))
            {
                // A false result skips CompanyInternal and the after-action meta action, so no
                // credit is recorded for this request.
                if (ExecuteBeforeActionMetaAction("Company"))
                {
                    viewResult = CompanyInternal();

                    // Runs after the result is built but before the success check, so the
                    // after-action meta action executes whether or not the action succeeded.
                    ExecuteAfterActionMetaAction("Company");

                    if (this.IsActionSuccesful())
                    {
                        // Credit is recorded only when IsActionSuccesful reports success, after
                        // both meta actions have run.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectTSARuleLookupsSupport.Company", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Company");

                    // On this failure path InitializeElements runs but InitializeViewActions does
                    // not, so the re-rendered view gets its elements without the view actions
                    // CompanyInternal would set up.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        viewResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as a failed before-action check, but with the insufficient-credits
                // message.
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    viewResult = View(this.ViewName, Model);
                }
            }

            return viewResult;
        }

        
        /// <summary>
        /// Default result for Company: elements are initialized before view actions, then the
        /// shared view is rendered with the current model; override this to change what the
        /// perspective shows.
        /// </summary>
        protected virtual ActionResult CompanyInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }


        /// <summary>
        /// HttpGet Action
        /// </summary>
        [HttpGet]
        public ActionResult Event()
        {
            // Follows the same pipeline as Company, recording the Event perspective and using
            // "Event" for the credit and meta-action keys.
            if (ModelStorageEnabled && Model != null)
            {
                Model.CurrentPerspective_SelectTSARuleLookups = TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Event;
            }
            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult viewResult = new EmptyResult();

            if (this.HasCreditsToPerformAction("SelectTSARuleLookupsSupport.Event"))
            {
                if (ExecuteBeforeActionMetaAction("Event"))
                {
                    viewResult = EventInternal();

                    ExecuteAfterActionMetaAction("Event");

                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectTSARuleLookupsSupport.Event", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Event");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        viewResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    viewResult = View(this.ViewName, Model);
                }
            }

            return viewResult;
        }

        
        /// <summary>
        /// Default Event result, built the same way as CompanyInternal.
        /// </summary>
        protected virtual ActionResult EventInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }


        /// <summary>
        /// HttpGet Action
        /// </summary>
        [HttpGet]
        public ActionResult Provider()
        {
            // Follows the same pipeline as Company, recording the Provider perspective and using
            // "Provider" as its key.
            if (ModelStorageEnabled && Model != null)
            {
                Model.CurrentPerspective_SelectTSARuleLookups = TSARuleEditSelectTSARuleLookupsPerspectiveEnum.Provider;
            }
            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult viewResult = new EmptyResult();

            if (this.HasCreditsToPerformAction("SelectTSARuleLookupsSupport.Provider"))
            {
                if (ExecuteBeforeActionMetaAction("Provider"))
                {
                    viewResult = ProviderInternal();

                    ExecuteAfterActionMetaAction("Provider");

                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectTSARuleLookupsSupport.Provider", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Provider");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        viewResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    viewResult = View(this.ViewName, Model);
                }
            }

            return viewResult;
        }

        
        /// <summary>
        /// Default Provider result, built the same way as CompanyInternal.
        /// </summary>
        protected virtual ActionResult ProviderInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// HttpGet Action
        /// </summary>
        [HttpGet]
        public ActionResult Select(long? elementId)
        {
            // elementId, possibly null, is stored before ProcessSelectBoundArguments so that hook
            // can read it; unlike the perspective actions, this step and the hook do not depend on
            // Model being non-null.
            _selectElementId = elementId;
            if (ModelStorageEnabled)
            {
                // The hook runs before UpdateCurrentContextUrl, so any model changes it makes are
                // in place before the context URL is refreshed.
                this.ProcessSelectBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult viewResult = new EmptyResult();

            if (this.HasCreditsToPerformAction("SelectTSARuleLookupsSupport.Select"))
            {
                if (ExecuteBeforeActionMetaAction("Select"))
                {
                    viewResult = SelectInternal();

                    ExecuteAfterActionMetaAction("Select");

                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectTSARuleLookupsSupport.Select", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Select");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        viewResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    viewResult = View(this.ViewName, Model);
                }
            }

            return viewResult;
        }

        
        protected virtual ActionResult SelectInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Empty by default, so Select changes nothing in the model unless a derived controller
        /// overrides this.
        /// </summary>
        protected virtual void ProcessSelectBoundArguments()
        {
        }


        /// <summary>
        /// HttpGet Action
        /// </summary>
        [HttpGet]
        public ActionResult Search(string inputText)
        {
            // inputText is stored as given, including null or empty, before
            // ProcessSearchBoundArguments runs; the order of the storage steps matches Select.
            _searchInputText = inputText;
            if (ModelStorageEnabled)
            {
                this.ProcessSearchBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult viewResult = new EmptyResult();

            if (this.HasCreditsToPerformAction("SelectTSARuleLookupsSupport.Search"))
            {
                if (ExecuteBeforeActionMetaAction("Search"))
                {
                    viewResult = SearchInternal();

                    ExecuteAfterActionMetaAction("Search");

                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectTSARuleLookupsSupport.Search", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Search");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        viewResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    viewResult = View(this.ViewName, Model);
                }
            }

            return viewResult;
        }

        
        protected virtual ActionResult SearchInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Empty by default, so Search only re-renders the view unless this is overridden.
        /// </summary>
        protected virtual void ProcessSearchBoundArguments()
        {
        }


        /// <summary>
        /// HttpGet Action
        /// </summary>
        [HttpGet]
        public ActionResult Cancel()
        {
            // Cancel sets no perspective and stores no arguments; it only goes through the credit
            // and meta-action pipeline.
            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult viewResult = new EmptyResult();

            if (this.HasCreditsToPerformAction("SelectTSARuleLookupsSupport.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    viewResult = CancelInternal();

                    ExecuteAfterActionMetaAction("Cancel");

                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectTSARuleLookupsSupport.Cancel", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Cancel");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        viewResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    viewResult = View(this.ViewName, Model);
                }
            }

            return viewResult;
        }

        /// <summary>
        /// Unlike the other Internal methods this closes the modal instead of rendering a view, so
        /// a successful cancel both closes the modal and records a credit under the Cancel key.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            return CloseModal();
        }

        /// <summary>
        /// The OrderBy actions go straight to their virtual hook with no model check, credit check
        /// or meta action; columnId and sort are passed through untouched.
        /// </summary>
        [HttpGet]
        public ActionResult PortalsOrderBy(string columnId, string sort)
        {
            return PortalsOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Returns an empty response until a derived controller overrides it to sort the list.
        /// </summary>
        protected virtual ActionResult PortalsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        [HttpGet]
        public ActionResult MarketsOrderBy(string columnId, string sort)
        {
            return MarketsOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult MarketsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        [HttpGet]
        public ActionResult PPCatalogsOrderBy(string columnId, string sort)
        {
            return PPCatalogsOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult PPCatalogsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        [HttpGet]
        public ActionResult CompaniesOrderBy(string columnId, string sort)
        {
            return CompaniesOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult CompaniesOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// This paging action is a POST and, like the OrderBy actions, it checks no credits.
        /// </summary>
        [HttpPost]
        public ActionResult EventsGoToPage(int startIdx, int endIdx, int pageNumber, TSARuleEditInitActionEnum? currentInitAction)
        {
            // A model is built here only when storage is off and none exists;
            // AvoidCallingInitTransaction is set first so it is already in effect while
            // InitializeModel runs. With storage on and no model, paging goes on without
            // initialization.
            if (!ModelStorageEnabled && Model == null)
            {
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }
            
            // Only the start index, end index and page number are passed to the paging hook.
            return EventsGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        [HttpGet]
        public ActionResult EventsOrderBy(string columnId, string sort)
        {
            return EventsOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Returns an empty response until a derived controller overrides it.
        /// </summary>
        protected virtual ActionResult EventsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        [HttpGet]
        public ActionResult ProvidersOrderBy(string columnId, string sort)
        {
            return ProvidersOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Returns an empty response until a derived controller overrides it.
        /// </summary>
        protected virtual ActionResult ProvidersOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
        #endregion
    }
}
