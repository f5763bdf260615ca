/*
 * Serves an MVC page for editing event subscriptions: the Update, CreateForInterest and
 * UpdateForInterest GET actions, plus the Create internals, open the page in one of four init
 * modes, and the GetEventCatalog, ChangeJobTypeArea, ChangeSelectedEvent and
 * RemoveSelectedRecipient actions refresh it. Every public action follows one pipeline: store the
 * arguments in per-action fields, rebuild or adjust Model when ModelStorageEnabled, check credits,
 * run the before meta action, run the matching Internal method, run the after meta action, then
 * record credit usage. The hyperlink builders rebuild a page URL from Model.InitAction and
 * Model.CurrentPerspective. GetPageId and GetPackageId map Model.CurrentPerspective to fixed
 * identifiers.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.ValidationErrors;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models.Providers;
using AlneDex.CommonBusiness.Mvc.Events.Bootstrap;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using CategorizationSystem = AlneDex.CategorizationSystem.MetaModel.Enumerations.CategorizationSystem; // Create alias for CategorizationSystem enumeration

/// <summary>
/// <para>
///  Generated Controller EventSubscriptionEdit
/// </para>
/// <para>
///  EventSubscriptionEdit page from CommonBusiness package
/// </para>
/// </summary>
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{    
    /// <summary>
    /// Controller page "EventSubscriptionEdit"
    /// </summary>
    public abstract partial class EventSubscriptionEditControllerGenerated : CommonBusinessControllerBase<EventSubscriptionEditModel>
    {
        #region Controller Actions

        #region Create
        /// <summary>
        /// <para>
        /// Action Create Implementation of page "EventSubscriptionEdit" in package: CommonBusiness
        /// </para>
        /// </summary>
        /// <returns>executes Create in EventSubscriptionEditControllerGenerated</returns>
        protected virtual ActionResult CreateInternal()
        {
            // The model must be initialised before anything else, because the redirect check below
            // and the view rendering both depend on the state InitModel leaves behind.
            InitModel();
            // When a redirect is already under way, an EmptyResult is returned so that no view is
            // rendered over the redirect response.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // A derived class can set AvoidInitializingElements to skip building the page elements
            // and view actions while still returning the view with the model.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }


        /// <summary>
        /// Copies the values held in the _create fields into the model. This is a virtual hook, so
        /// a derived class can bind further arguments.
        /// </summary>
        protected virtual void ProcessCreateBoundArguments()
        {
            // Assigns through .Value, so the model's wrapper objects are kept and only their
            // contents change.
            Model.AdministrativeModeSelectedCompanyCode.Value = 
              _createAdministrativeModeSelectedCompanyCode;
            Model.AdministrativeModeSelectedUserCode.Value = 
              _createAdministrativeModeSelectedUserCode;
        }


        #region HyperLink
        /// <summary>
        /// Gets the Hyperlink of that Controllers Create Action.
        /// </summary>
        protected virtual string GetCreateHyperLink()
        {
            // Builds a relative URL of the form
            // "Events/EventSubscriptionEdit/Create?Perspective=X", with an "&name=value" pair
            // added for each optional code that has a value.
            StringBuilder hyperLink = new StringBuilder();

            hyperLink.Append("Events/EventSubscriptionEdit/Create");
            // The perspective is formatted through the enum's ToString, so it appears by name, for
            // example Perspective=Create.
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            // The flag never becomes true in this method, so every optional parameter is joined
            // with '&'. That matches the query string, which was already opened with '?' by the
            // Perspective pair.
            bool isFirstKeyValuePair = false;


            // A parameter whose HasValue is false is left out of the URL entirely rather than
            // written with an empty value.
            if (Model.AdministrativeModeSelectedCompanyCode.HasValue)
            {
                hyperLink.Append(isFirstKeyValuePair ? '?' : '&');
                // The property object itself is formatted, not its .Value, so the text written
                // here comes from that type's ToString.
                hyperLink.AppendFormat("AdministrativeModeSelectedCompanyCode={0}", Model.AdministrativeModeSelectedCompanyCode);
                isFirstKeyValuePair = false;
            }

            // The user code is appended after the company code, so when both are set the URL reads
            // "...&AdministrativeModeSelectedCompanyCode=a&AdministrativeModeSelectedUserCode=b".
            if (Model.AdministrativeModeSelectedUserCode.HasValue)
            {
                hyperLink.Append(isFirstKeyValuePair ? '?' : '&');
                hyperLink.AppendFormat("AdministrativeModeSelectedUserCode={0}", Model.AdministrativeModeSelectedUserCode);
                isFirstKeyValuePair = false;
            }

            // Nothing here encodes the values, so any escaping must already be present in the
            // ToString output of the appended objects.
            return hyperLink.ToString();
        }

        #endregion
        #endregion
        #region Update
        /// <summary>
        /// <para>
        /// Action Update in controller EventSubscriptionEditController 
        /// </para>
        /// </summary>
        /// <param name="id">internal: id</param>
        /// <param name="administrativeModeSelectedCompanyCode">internal: administrativeModeSelectedCompanyCode</param>
        /// <param name="administrativeModeSelectedUserCode">internal: administrativeModeSelectedUserCode</param>
        /// <returns>redirects to Update in view EventSubscriptionEdit</returns>
        [HttpGet]
        public ActionResult Update(
            Int64? id,
            String administrativeModeSelectedCompanyCode,
            String administrativeModeSelectedUserCode)
        {
            // The arguments are stored in fields first, because ProcessUpdateBoundArguments takes
            // its values from these fields and not from parameters.
            _updateId = id;
            _updateAdministrativeModeSelectedCompanyCode = administrativeModeSelectedCompanyCode;
            _updateAdministrativeModeSelectedUserCode = administrativeModeSelectedUserCode;

            // When model storage is off, no new model is built here, and the stored fields alone
            // carry the request arguments.
            if (ModelStorageEnabled)
            {
                // The order matters: the before and after hooks bracket construction, attributes
                // are initialised before the bound arguments are copied in, and
                // SetModelDefaultValues runs after those copies.
                BeforeModelInstanciation();
                // An explicit _currentPerspective wins. Otherwise the perspective defaults to
                // Update, matching the init action.
                Model = new EventSubscriptionEditModel(
                    EventSubscriptionEditInitActionEnum.Update,
                    _currentPerspective == null ? EventSubscriptionEditPerspectiveEnum.Update : _currentPerspective.Value);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessUpdateBoundArguments();
                SetModelDefaultValues();
                
                // The context URL is updated only after the model has its init action, perspective
                // and bound values.
                UpdateCurrentContextUrl();
            }

            // EmptyResult is the fallback. It is returned as is for AJAX requests that fail the
            // credit or before-action checks.
            ActionResult result = new EmptyResult();

            // The credit key here is "EventSubscriptionEdit.Update". The key used when recording
            // usage below is prefixed with ScreenCode.
            if (HasCreditsToPerformAction("EventSubscriptionEdit.Update"))
            {
                // A false result from the before meta action blocks UpdateInternal completely, and
                // the after meta action is then not run either.
                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    result = UpdateInternal();
                    // The after meta action runs whether or not the action succeeded. Only the
                    // credit recording below depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("Update");
                    
                    if (IsActionSuccesful())
                    {
                        // Credit usage is recorded only after a successful run, under ScreenCode +
                        // ".EventSubscriptionEdit.Update" with the page and package names.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EventSubscriptionEdit.Update", "EventSubscriptionEdit", "CommonBusiness");
                    }
                }
                else
                {
                    // For normal requests the page is re-rendered so that the added message can be
                    // shown. For AJAX requests only the message is added.
                    AddExecuteBeforeActionFailedMessage("Update");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Without credits the Internal method is never called and no credit usage is
                // recorded.
                AddCreditsInsufficientMessage();

                // The same split applies: a full request gets the view re-rendered with the
                // message, and an AJAX request gets an EmptyResult.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// <para>
        /// Action Update Implementation of page "EventSubscriptionEdit" in package: CommonBusiness
        /// </para>
        /// </summary>
        /// <returns>executes Update in EventSubscriptionEditControllerGenerated</returns>
        protected virtual ActionResult UpdateInternal()
        {
            // Same flow as CreateInternal: initialise the model, stop with EmptyResult while
            // redirecting, and otherwise render the view.
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }


        /// <summary>
        /// Only the two administrative codes are copied into the model. _updateId is not read in
        /// this method.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
            Model.AdministrativeModeSelectedCompanyCode.Value = 
              _updateAdministrativeModeSelectedCompanyCode;
            Model.AdministrativeModeSelectedUserCode.Value = 
              _updateAdministrativeModeSelectedUserCode;
        }


        #region HyperLink
        /// <summary>
        /// Gets the Hyperlink of that Controllers Update Action.
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
            // Same URL scheme as the Create link, with the path ending in Update. For example,
            // with only the user code set, the result is
            // "Events/EventSubscriptionEdit/Update?Perspective=Update&AdministrativeModeSelectedUserCode=...".
            StringBuilder hyperLink = new StringBuilder();

            hyperLink.Append("Events/EventSubscriptionEdit/Update");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            bool isFirstKeyValuePair = false;


            // Optional pairs come in a fixed order, company code first and user code second, and
            // each one is written only when it has a value.
            if (Model.AdministrativeModeSelectedCompanyCode.HasValue)
            {
                hyperLink.Append(isFirstKeyValuePair ? '?' : '&');
                hyperLink.AppendFormat("AdministrativeModeSelectedCompanyCode={0}", Model.AdministrativeModeSelectedCompanyCode);
                isFirstKeyValuePair = false;
            }

            if (Model.AdministrativeModeSelectedUserCode.HasValue)
            {
                hyperLink.Append(isFirstKeyValuePair ? '?' : '&');
                hyperLink.AppendFormat("AdministrativeModeSelectedUserCode={0}", Model.AdministrativeModeSelectedUserCode);
                isFirstKeyValuePair = false;
            }

            return hyperLink.ToString();
        }

        #endregion
        #endregion
        #region CreateForInterest
        /// <summary>
        /// <para>
        /// Action CreateForInterest in controller EventSubscriptionEditController 
        /// </para>
        /// </summary>
        /// <param name="eventType">internal: eventType</param>
        /// <param name="administrativeModeSelectedCompanyCode">internal: administrativeModeSelectedCompanyCode</param>
        /// <returns>redirects to CreateForInterest in view EventSubscriptionEdit</returns>
        [HttpGet]
        public ActionResult CreateForInterest(
            String eventType,
            String administrativeModeSelectedCompanyCode)
        {
            // Two arguments are stored, and only the company code reaches the model through
            // ProcessCreateForInterestBoundArguments.
            _createForInterestEventType = eventType;
            _createForInterestAdministrativeModeSelectedCompanyCode = administrativeModeSelectedCompanyCode;

            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // Without a stored _currentPerspective, the perspective falls back to
                // CreateForInterest.
                Model = new EventSubscriptionEditModel(
                    EventSubscriptionEditInitActionEnum.CreateForInterest,
                    _currentPerspective == null ? EventSubscriptionEditPerspectiveEnum.CreateForInterest : _currentPerspective.Value);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessCreateForInterestBoundArguments();
                SetModelDefaultValues();
                
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // Same credit and meta action pipeline as Update, keyed on "CreateForInterest".
            if (HasCreditsToPerformAction("EventSubscriptionEdit.CreateForInterest"))
            {
                if (ExecuteBeforeActionMetaAction("CreateForInterest"))
                {
                    result = CreateForInterestInternal();
                    ExecuteAfterActionMetaAction("CreateForInterest");
                    
                    if (IsActionSuccesful())
                    {
                        // Recorded under ScreenCode + ".EventSubscriptionEdit.CreateForInterest"
                        // only when IsActionSuccesful returns true.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EventSubscriptionEdit.CreateForInterest", "EventSubscriptionEdit", "CommonBusiness");
                    }
                }
                else
                {
                    // The failure message names the CreateForInterest action, and the view is
                    // rebuilt only for non-AJAX requests.
                    AddExecuteBeforeActionFailedMessage("CreateForInterest");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// <para>
        /// Action CreateForInterest Implementation of page "EventSubscriptionEdit" in package: CommonBusiness
        /// </para>
        /// </summary>
        /// <returns>executes CreateForInterest in EventSubscriptionEditControllerGenerated</returns>
        protected virtual ActionResult CreateForInterestInternal()
        {
            // Same redirect check and optional element initialisation as the other page-opening
            // Internal methods.
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }


        /// <summary>
        /// Binds the company code only. No user code exists for the interest-based actions.
        /// </summary>
        protected virtual void ProcessCreateForInterestBoundArguments()
        {
            Model.AdministrativeModeSelectedCompanyCode.Value = 
              _createForInterestAdministrativeModeSelectedCompanyCode;
        }


        #region HyperLink
        /// <summary>
        /// Gets the Hyperlink of that Controllers CreateForInterest Action.
        /// </summary>
        protected virtual string GetCreateForInterestHyperLink()
        {
            // Produces "Events/EventSubscriptionEdit/CreateForInterest?Perspective=X" plus the
            // company code when it has a value. No user code pair is ever added.
            StringBuilder hyperLink = new StringBuilder();

            hyperLink.Append("Events/EventSubscriptionEdit/CreateForInterest");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            bool isFirstKeyValuePair = false;


            if (Model.AdministrativeModeSelectedCompanyCode.HasValue)
            {
                hyperLink.Append(isFirstKeyValuePair ? '?' : '&');
                hyperLink.AppendFormat("AdministrativeModeSelectedCompanyCode={0}", Model.AdministrativeModeSelectedCompanyCode);
                isFirstKeyValuePair = false;
            }

            return hyperLink.ToString();
        }

        #endregion
        #endregion
        #region UpdateForInterest
        /// <summary>
        /// <para>
        /// Action UpdateForInterest in controller EventSubscriptionEditController 
        /// </para>
        /// </summary>
        /// <param name="eventType">internal: eventType</param>
        /// <param name="id">internal: id</param>
        /// <param name="administrativeModeSelectedCompanyCode">internal: administrativeModeSelectedCompanyCode</param>
        /// <returns>redirects to UpdateForInterest in view EventSubscriptionEdit</returns>
        [HttpGet]
        public ActionResult UpdateForInterest(
            String eventType,
            Int64? id,
            String administrativeModeSelectedCompanyCode)
        {
            // The event type, id and company code are stored. The bound-arguments hook below
            // copies only the company code.
            _updateForInterestEventType = eventType;
            _updateForInterestId = id;
            _updateForInterestAdministrativeModeSelectedCompanyCode = administrativeModeSelectedCompanyCode;

            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The model is created in UpdateForInterest mode. The perspective falls back to
                // UpdateForInterest when none is stored.
                Model = new EventSubscriptionEditModel(
                    EventSubscriptionEditInitActionEnum.UpdateForInterest,
                    _currentPerspective == null ? EventSubscriptionEditPerspectiveEnum.UpdateForInterest : _currentPerspective.Value);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessUpdateForInterestBoundArguments();
                SetModelDefaultValues();
                
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // Same credit and meta action pipeline, keyed on "UpdateForInterest".
            if (HasCreditsToPerformAction("EventSubscriptionEdit.UpdateForInterest"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateForInterest"))
                {
                    result = UpdateForInterestInternal();
                    ExecuteAfterActionMetaAction("UpdateForInterest");
                    
                    if (IsActionSuccesful())
                    {
                        // Recorded under ScreenCode + ".EventSubscriptionEdit.UpdateForInterest"
                        // after a successful run.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EventSubscriptionEdit.UpdateForInterest", "EventSubscriptionEdit", "CommonBusiness");
                    }
                }
                else
                {
                    // The message is added in every case, but the view is rebuilt only when the
                    // request is not an AJAX call.
                    AddExecuteBeforeActionFailedMessage("UpdateForInterest");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// <para>
        /// Action UpdateForInterest Implementation of page "EventSubscriptionEdit" in package: CommonBusiness
        /// </para>
        /// </summary>
        /// <returns>executes UpdateForInterest in EventSubscriptionEditControllerGenerated</returns>
        protected virtual ActionResult UpdateForInterestInternal()
        {
            // Identical in structure to CreateForInterestInternal, which keeps the four
            // page-opening modes consistent.
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }


        /// <summary>
        /// Copies the stored company code into the model through its Value.
        /// </summary>
        protected virtual void ProcessUpdateForInterestBoundArguments()
        {
            Model.AdministrativeModeSelectedCompanyCode.Value = 
              _updateForInterestAdministrativeModeSelectedCompanyCode;
        }


        #region HyperLink
        /// <summary>
        /// Gets the Hyperlink of that Controllers UpdateForInterest Action.
        /// </summary>
        protected virtual string GetUpdateForInterestHyperLink()
        {
            // Produces "Events/EventSubscriptionEdit/UpdateForInterest?Perspective=X", plus the
            // company code when it has a value.
            StringBuilder hyperLink = new StringBuilder();

            hyperLink.Append("Events/EventSubscriptionEdit/UpdateForInterest");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            bool isFirstKeyValuePair = false;


            if (Model.AdministrativeModeSelectedCompanyCode.HasValue)
            {
                hyperLink.Append(isFirstKeyValuePair ? '?' : '&');
                hyperLink.AppendFormat("AdministrativeModeSelectedCompanyCode={0}", Model.AdministrativeModeSelectedCompanyCode);
                isFirstKeyValuePair = false;
            }

            return hyperLink.ToString();
        }

        #endregion
        #endregion

        #endregion

        #region Controller Hyperlink
        /// <summary>
        /// <para>
        /// Hyperlink provider: EventSubscriptionEditController hyperlink generation.
        /// </para>
        /// </summary>
        /// <returns>
        /// a complete url including all neccessary parameters Create 
        /// 
        /// <para>in case hyperlink generation failed at any point - an empty string is the return value.</para>
        /// </returns>
        protected override string GetHyperLink() 
        { 
            // returnValue stays null when Model is null, or when InitAction matches none of the
            // four cases, because the switch has no default branch.
            string returnValue = null;
            if (Model != null) {
                // The link is chosen by InitAction, not by perspective. A model opened with
                // InitAction Update but a different stored perspective still gets the Update path,
                // carrying that other perspective in its query string.
                switch (Model.InitAction) {
                    case EventSubscriptionEditInitActionEnum.Create:
                        returnValue = GetCreateHyperLink();
                        break;
                    case EventSubscriptionEditInitActionEnum.Update:
                        returnValue = GetUpdateHyperLink();
                        break;
                    case EventSubscriptionEditInitActionEnum.CreateForInterest:
                        returnValue = GetCreateForInterestHyperLink();
                        break;
                    case EventSubscriptionEditInitActionEnum.UpdateForInterest:
                        returnValue = GetUpdateForInterestHyperLink();
                        break;
                }
            }
            return returnValue;
        }
        #endregion

        #region Base Redirect Accessors
        /// <summary>
        /// <para>
        /// Gets the pageId for the EventSubscriptionEditController based on the current model/initAction or a default value.
        /// </para>
        /// </summary>
        /// <returns>with the corresponding pageId based on the EventSubscriptionEditModel's InitAction</returns>
        protected override string GetPageId() 
        { 
            // Falls through to null when the model's perspective matches none of the five cases.
            string returnValue = null;
            if (Model != null) {
                switch (Model.CurrentPerspective) {
                    // The zero value of the enum is its own case. Because duplicate case labels do
                    // not compile, zero cannot equal any of the four named perspectives.
                    case default(EventSubscriptionEditPerspectiveEnum):
                        returnValue = "66000741";
                        break;
                    case EventSubscriptionEditPerspectiveEnum.Create:
                        returnValue = "66000750";
                        break;
                    case EventSubscriptionEditPerspectiveEnum.Update:
                        returnValue = "66000769";
                        break;
                    case EventSubscriptionEditPerspectiveEnum.CreateForInterest:
                        returnValue = "66000778";
                        break;
                    case EventSubscriptionEditPerspectiveEnum.UpdateForInterest:
                        returnValue = "66000787";
                        break;
                }
            } else {
                // A missing model gets the same id as the zero perspective.
                returnValue = "66000741";
            }
            return returnValue;
        }
        /// <summary>
        /// <para>
        /// Gets the package for the EventSubscriptionEditController based on the current model/initAction or a default value.
        /// </para>
        /// </summary>
        /// <returns>with the corresponding package name / prefix based on the EventSubscriptionEditModel's InitAction</returns>
        protected override string GetPackageId() 
        { 
            // Same mapping as GetPageId, with each id prefixed by "events.". Unlike GetPageId, a
            // null model leaves the result null.
            string returnValue = null;
            if (Model != null) {
                switch (Model.CurrentPerspective) {
                    case default(EventSubscriptionEditPerspectiveEnum):
                        returnValue = "events.66000741";
                        break;
                    case EventSubscriptionEditPerspectiveEnum.Create:
                        returnValue = "events.66000750";
                        break;
                    case EventSubscriptionEditPerspectiveEnum.Update:
                        returnValue = "events.66000769";
                        break;
                    case EventSubscriptionEditPerspectiveEnum.CreateForInterest:
                        returnValue = "events.66000778";
                        break;
                    case EventSubscriptionEditPerspectiveEnum.UpdateForInterest:
                        returnValue = "events.66000787";
                        break;
                }
            }
            return returnValue;
        }
        #endregion

        #region Controller Actions

        #region GetEventCatalog
        /// <summary>
        /// <para>
        /// Action GetEventCatalog in controller EventSubscriptionEditController 
        /// </para>
        /// </summary>
        /// <param name="inputText">internal: inputText</param>
        /// <returns>redirects to GetEventCatalog in view EventSubscriptionEdit</returns>
        [HttpGet]
        public ActionResult GetEventCatalog(
            String inputText)
        {
            // The input text is stored before the pipeline runs. No new model is built for this
            // action, so it works on the existing Model.
            _getEventCatalogInputText = inputText;

            if (ModelStorageEnabled)
            {
                // ProcessGetEventCatalogBoundArguments has an empty body, so nothing reaches the
                // model here unless a derived class overrides it.
                ProcessGetEventCatalogBoundArguments();
                
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // Same credit and meta action pipeline as the page-opening actions, keyed on
            // "GetEventCatalog".
            if (HasCreditsToPerformAction("EventSubscriptionEdit.GetEventCatalog"))
            {
                if (ExecuteBeforeActionMetaAction("GetEventCatalog"))
                {
                    result = GetEventCatalogInternal();
                    ExecuteAfterActionMetaAction("GetEventCatalog");
                    
                    if (IsActionSuccesful())
                    {
                        // Recorded under ScreenCode + ".EventSubscriptionEdit.GetEventCatalog"
                        // only on success.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EventSubscriptionEdit.GetEventCatalog", "EventSubscriptionEdit", "CommonBusiness");
                    }
                }
                else
                {
                    // The view is rebuilt only for non-AJAX requests, so an AJAX caller receives
                    // an EmptyResult.
                    AddExecuteBeforeActionFailedMessage("GetEventCatalog");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// <para>
        /// Action GetEventCatalog Implementation of page "EventSubscriptionEdit" in package: CommonBusiness
        /// </para>
        /// </summary>
        /// <returns>executes GetEventCatalog in EventSubscriptionEditControllerGenerated</returns>
        protected virtual ActionResult GetEventCatalogInternal()
        {
            // Unlike the page-opening Internal methods, this one neither calls InitModel nor
            // checks IsRequestBeingRedirected or AvoidInitializingElements. It always rebuilds the
            // elements and renders the view.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// An empty virtual hook that a derived class can override to move
        /// _getEventCatalogInputText into the model.
        /// </summary>
        protected virtual void ProcessGetEventCatalogBoundArguments()
        {
        }
        #endregion


        #endregion



        #region Controller Actions

        #region ChangeJobTypeArea
        /// <summary>
        /// <para>
        /// Action ChangeJobTypeArea in controller EventSubscriptionEditController 
        /// </para>
        /// </summary>
        /// <param name="jobType">internal: jobType</param>
        /// <returns>redirects to ChangeJobTypeArea in view EventSubscriptionEdit</returns>
        [HttpGet]
        public ActionResult ChangeJobTypeArea(
            EventSubscriptionJobTypeDataContract? jobType)
        {
            // The job type arrives as a nullable enum, so a missing or unparsable query value is
            // stored as null.
            _changeJobTypeAreaJobType = jobType;

            if (ModelStorageEnabled)
            {
                // The hook is empty here, so the stored job type reaches the model only through an
                // override.
                ProcessChangeJobTypeAreaBoundArguments();
                
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // Same pipeline, keyed on "ChangeJobTypeArea".
            if (HasCreditsToPerformAction("EventSubscriptionEdit.ChangeJobTypeArea"))
            {
                if (ExecuteBeforeActionMetaAction("ChangeJobTypeArea"))
                {
                    result = ChangeJobTypeAreaInternal();
                    ExecuteAfterActionMetaAction("ChangeJobTypeArea");
                    
                    if (IsActionSuccesful())
                    {
                        // Recorded under ScreenCode + ".EventSubscriptionEdit.ChangeJobTypeArea"
                        // after a successful run.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EventSubscriptionEdit.ChangeJobTypeArea", "EventSubscriptionEdit", "CommonBusiness");
                    }
                }
                else
                {
                    // The message is added, and the page is re-rendered only for full requests.
                    AddExecuteBeforeActionFailedMessage("ChangeJobTypeArea");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// <para>
        /// Action ChangeJobTypeArea Implementation of page "EventSubscriptionEdit" in package: CommonBusiness
        /// </para>
        /// </summary>
        /// <returns>executes ChangeJobTypeArea in EventSubscriptionEditControllerGenerated</returns>
        protected virtual ActionResult ChangeJobTypeAreaInternal()
        {
            // Always re-initialises the elements and renders the full view with the current Model,
            // with no redirect check.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// An override can read _changeJobTypeAreaJobType here and apply it to the model.
        /// </summary>
        protected virtual void ProcessChangeJobTypeAreaBoundArguments()
        {
        }
        #endregion


        #endregion



        #region Controller Actions

        #region ChangeSelectedEvent
        /// <summary>
        /// <para>
        /// Action ChangeSelectedEvent in controller EventSubscriptionEditController 
        /// </para>
        /// </summary>
        /// <param name="selectedEvent">internal: selectedEvent</param>
        /// <returns>redirects to ChangeSelectedEvent in view EventSubscriptionEdit</returns>
        [HttpGet]
        public ActionResult ChangeSelectedEvent(
            String selectedEvent)
        {
            // The selected event is stored for ProcessChangeSelectedEventBoundArguments, which is
            // empty unless overridden.
            _changeSelectedEventSelectedEvent = selectedEvent;

            if (ModelStorageEnabled)
            {
                // This runs only when model storage is enabled. Otherwise only the field keeps the
                // value.
                ProcessChangeSelectedEventBoundArguments();
                
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // Same pipeline, keyed on "ChangeSelectedEvent".
            if (HasCreditsToPerformAction("EventSubscriptionEdit.ChangeSelectedEvent"))
            {
                if (ExecuteBeforeActionMetaAction("ChangeSelectedEvent"))
                {
                    result = ChangeSelectedEventInternal();
                    ExecuteAfterActionMetaAction("ChangeSelectedEvent");
                    
                    if (IsActionSuccesful())
                    {
                        // Recorded under ScreenCode + ".EventSubscriptionEdit.ChangeSelectedEvent"
                        // on success.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EventSubscriptionEdit.ChangeSelectedEvent", "EventSubscriptionEdit", "CommonBusiness");
                    }
                }
                else
                {
                    // The view is rebuilt only for non-AJAX requests.
                    AddExecuteBeforeActionFailedMessage("ChangeSelectedEvent");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// <para>
        /// Action ChangeSelectedEvent Implementation of page "EventSubscriptionEdit" in package: CommonBusiness
        /// </para>
        /// </summary>
        /// <returns>executes ChangeSelectedEvent in EventSubscriptionEditControllerGenerated</returns>
        protected virtual ActionResult ChangeSelectedEventInternal()
        {
            // Renders the view with the current Model after rebuilding the elements and view
            // actions.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// An override can read _changeSelectedEventSelectedEvent here to update the model.
        /// </summary>
        protected virtual void ProcessChangeSelectedEventBoundArguments()
        {
        }
        #endregion


        #endregion



        #region Controller Actions

        #region RemoveSelectedRecipient
        /// <summary>
        /// <para>
        /// Action RemoveSelectedRecipient in controller EventSubscriptionEditController 
        /// </para>
        /// </summary>
        /// <param name="grdRecipientsListSelection">internal: grdRecipientsListSelection</param>
        /// <returns>redirects to RemoveSelectedRecipient in view EventSubscriptionEdit</returns>
        [HttpPost]
        public ActionResult RemoveSelectedRecipient(
            string grdRecipientsListSelection)
        {

            // Unlike the other actions, the grid selection is not stored in a field. It is passed
            // straight to ProcessRemoveSelectedRecipientSelectionArguments, and only when model
            // storage is enabled.
            if (ModelStorageEnabled)
            {
                ProcessRemoveSelectedRecipientSelectionArguments(grdRecipientsListSelection);
                
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // Same credit and meta action pipeline as the GET actions, keyed on
            // "RemoveSelectedRecipient".
            if (HasCreditsToPerformAction("EventSubscriptionEdit.RemoveSelectedRecipient"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveSelectedRecipient"))
                {
                    result = RemoveSelectedRecipientInternal();
                    ExecuteAfterActionMetaAction("RemoveSelectedRecipient");
                    
                    if (IsActionSuccesful())
                    {
                        // Recorded under ScreenCode +
                        // ".EventSubscriptionEdit.RemoveSelectedRecipient" after a successful run.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EventSubscriptionEdit.RemoveSelectedRecipient", "EventSubscriptionEdit", "CommonBusiness");
                    }
                }
                else
                {
                    // A failed before-action check adds a message. The view is returned only for
                    // non-AJAX posts.
                    AddExecuteBeforeActionFailedMessage("RemoveSelectedRecipient");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Without credits, ProcessRemoveSelectedRecipientSelectionArguments may already
                // have run on the model, but RemoveSelectedRecipientInternal is skipped.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// <para>
        /// Action RemoveSelectedRecipient Implementation of page "EventSubscriptionEdit" in package: CommonBusiness
        /// </para>
        /// </summary>
        /// <returns>executes RemoveSelectedRecipient in EventSubscriptionEditControllerGenerated</returns>
        protected virtual ActionResult RemoveSelectedRecipientInternal()
        {
            // Re-renders the page with the model as left by the selection processing, and rebuilds
            // the elements so that the recipients grid reflects it.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        #endregion


        #endregion
    }
}
