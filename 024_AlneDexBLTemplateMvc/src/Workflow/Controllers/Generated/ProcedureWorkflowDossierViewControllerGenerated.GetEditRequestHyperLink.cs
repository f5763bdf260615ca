/*
 * Serves one business-line screen through four POST actions and describes the current state with a
 * link, a page id and a package id. Edit and View build a fresh model with their own init action
 * and a perspective when ModelStorageEnabled is set. UpdateViewStatus only stores its argument and
 * runs its hook, and RefreshTaskOwner builds nothing. Every action then checks credits, runs a
 * before meta action, its Internal method and an after meta action, and records credit use on
 * success. On refusal, a non-AJAX request gets the view with a message and an AJAX request gets an
 * empty result. InitModelInternal fills the model from the workflow service.
 */
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.BLTemplate.Services.Contracts.Workflow;
using System.Web.Mvc;
using System.Text;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    /// <summary>
    /// Base class for the controller corresponding to the ProcedureWorkflowDossierView business line item.
    /// </summary>
    public abstract partial class ProcedureWorkflowDossierViewControllerGenerated : BusinessLineControllerBase<ProcedureWorkflowDossierViewModel>
    {
        // Performing private members intialization.




        protected virtual string GetEditRequestHyperLink()
        {
            // Builds a relative URL with no leading slash. It reads Model, and GetHyperLink calls
            // it only after checking Model for null and only when the init action is EditRequest.
            StringBuilder edit_requestHyperLink = new StringBuilder();
            edit_requestHyperLink.Append("Workflow/ProcedureWorkflowDossierView/EditRequest");

            // The perspective is written into the query string using the enum value's name. For
            // example, Default produces
            // "Workflow/ProcedureWorkflowDossierView/EditRequest?Perspective=Default".
            edit_requestHyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return edit_requestHyperLink.ToString();
        }

        /// <summary>
        /// POST only. The model is built first, then the credit and meta-action gates run, then the
        /// view is rendered; EditInternal reads and renders whatever Model holds at that point.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Edit()
        {
            // When model storage is off, no model is built here and the rest of the action works
            // with Model as it already stands.
            if (ModelStorageEnabled)
            {
            /* InitModel */

            BeforeModelInstanciation();

            // When no perspective has been set on this controller, the Edit action opens the model
            // in the Default perspective. The init action and the perspective are separate
            // values, so links and page ids can differ for the same action.
            Model = new ProcedureWorkflowDossierViewModel(ProcedureWorkflowDossierViewInitActionEnum.Edit, _currentPerspective.HasValue ? _currentPerspective.Value : ProcedureWorkflowDossierViewPerspectiveEnum.Default);

            // Construction is bracketed by the Before and After hooks, then attributes are set up,
            // then defaults are applied; an override of any of these sees the model in exactly
            // that state.
            AfterModelInstanciation();

            InitializeModelAttributes();

            SetModelDefaultValues();

            }

            // Starts as an EmptyResult, so any path that assigns no view, such as a refused AJAX
            // request, returns an empty response.
            ActionResult actionResult = new EmptyResult();

            // The credit key is ScreenCode followed by the action path. For example, a ScreenCode
            // of "S1" gives "S1.ProcedureWorkflowDossierView.Edit", and the same key is used when
            // credit is recorded below.
            if (HasCreditsToPerformAction(string.Concat(ScreenCode, ".ProcedureWorkflowDossierView.Edit")))
            {
                // A false result here skips EditInternal and the after meta action completely.
                if (ExecuteBeforeActionMetaAction("Edit"))
                {
                    actionResult = EditInternal();
                    // The after meta action runs whatever EditInternal returned, including the
                    // EmptyResult of a redirect.
                    ExecuteAfterActionMetaAction("Edit");
                    // Credit is recorded only when IsActionSuccesful reports success after the
                    // after meta action has run.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".ProcedureWorkflowDossierView.Edit"), "ProcedureWorkflowDossierView", "BusinessLine");
                    }
                }
                else
                {
                    // On a refused meta action the message is added; a non-AJAX request also gets
                    // its elements initialized and the full view, while an AJAX request keeps the
                    // EmptyResult.
                    AddExecuteBeforeActionFailedMessage("Edit");
                    if (!Request.IsAjaxRequest())
                    {
                    /* InitializeElements */
                        InitializeElements();

                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as a refused meta action, but with the insufficient-credits
                // message.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    /* InitializeElements */
                    InitializeElements();

                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Loads the model through InitModel, then renders it. A redirect raised during InitModel
        /// ends the action with an empty result, so no view is rendered over it.
        /// </summary>
        protected virtual ActionResult EditInternal()
        {
            /* InitModel */ 
            InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // When AvoidInitializingElements is set, the view is rendered without initializing
            // elements or view actions.
            if (!AvoidInitializingElements)
            {
            /* InitializeElements */
                InitializeElements();
                
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// GetHyperLink uses this link when Model.InitAction is Edit; it differs from the
        /// EditRequest link only in the path.
        /// </summary>
        protected virtual string GetEditHyperLink()
        {
            StringBuilder edit_requestHyperLink = new StringBuilder();
            edit_requestHyperLink.Append("Workflow/ProcedureWorkflowDossierView/Edit");

            // The query string carries the model's current perspective, which can differ from
            // "Edit". For example, an Edit action that fell back to the default perspective yields
            // "?Perspective=Default".
            edit_requestHyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return edit_requestHyperLink.ToString();
        }
        
        /// <summary>
        /// The request UID is stored before anything else, even when model storage is off, so later
        /// steps, including the ProcessViewBoundArguments hook, have it available.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult View(System.String procedureRequestUID)
        {
            _viewProcedureRequestUID = procedureRequestUID;
            if (ModelStorageEnabled)
            {
            /* InitModel */

            BeforeModelInstanciation();

            // With no perspective set, View falls back to ViewProcedure rather than Default, so
            // GetPageId and GetPackageId yield the ViewProcedure ids for it.
            Model = new ProcedureWorkflowDossierViewModel(ProcedureWorkflowDossierViewInitActionEnum.View, _currentPerspective.HasValue ? _currentPerspective.Value : ProcedureWorkflowDossierViewPerspectiveEnum.ViewProcedure);

            AfterModelInstanciation();

            InitializeModelAttributes();

            /* ProcessViewBoundArguments */

            ProcessViewBoundArguments();

            // Bound arguments are processed after attribute setup and before defaults are applied.
            SetModelDefaultValues();

            // The context URL is updated only once the model is fully set up, and only when model
            // storage is on.
            UpdateCurrentContextUrl();

            }

            ActionResult actionResult = new EmptyResult();

            // Credit key built the same way as Edit's, ending in
            // ".ProcedureWorkflowDossierView.View".
            if (HasCreditsToPerformAction(string.Concat(ScreenCode, ".ProcedureWorkflowDossierView.View")))
            {
                if (ExecuteBeforeActionMetaAction("View"))
                {
                    actionResult = ViewInternal();
                    ExecuteAfterActionMetaAction("View");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".ProcedureWorkflowDossierView.View"), "ProcedureWorkflowDossierView", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("View");
                    if (!Request.IsAjaxRequest())
                    {
                    /* InitializeElements */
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
                    /* InitializeElements */
                    InitializeElements();

                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Same steps as EditInternal; being a separate virtual method, it can be overridden for
        /// View alone.
        /// </summary>
        protected virtual ActionResult ViewInternal()
        {
            /* InitModel */ 
            InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
            /* InitializeElements */
                InitializeElements();
                
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }
        /// <summary>
        /// Empty hook. An override runs between attribute setup and default values, while
        /// _viewProcedureRequestUID already holds the View argument.
        /// </summary>
        protected virtual void ProcessViewBoundArguments() { }

        /// <summary>
        /// The link carries only the perspective, not the procedure request UID passed to View. For
        /// ViewProcedure it gives
        /// "Workflow/ProcedureWorkflowDossierView/View?Perspective=ViewProcedure".
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
            StringBuilder edit_requestHyperLink = new StringBuilder();
            edit_requestHyperLink.Append("Workflow/ProcedureWorkflowDossierView/View");

            edit_requestHyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return edit_requestHyperLink.ToString();
        }

        /// <summary>
        /// Chooses the link by init action, not by perspective. It returns null when Model is null
        /// or when the init action is none of EditRequest, Edit or View.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLinkToReturn = null;

            if (Model != null)
            {
                if (Model.InitAction == ProcedureWorkflowDossierViewInitActionEnum.EditRequest)
                {
                    hyperLinkToReturn = GetEditRequestHyperLink();
                }
                else
                    if (Model.InitAction == ProcedureWorkflowDossierViewInitActionEnum.Edit)
                    {
                        hyperLinkToReturn = GetEditHyperLink();
                    }
                    else
                        if (Model.InitAction == ProcedureWorkflowDossierViewInitActionEnum.View)
                        {
                            hyperLinkToReturn = GetViewHyperLink();
                        }
            }

            return hyperLinkToReturn;
        }

        /// <summary>
        /// Each perspective maps to its own page id. When there is no model, the Default id is
        /// used. When there is a model with an unmatched perspective, the result is null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;

            if (Model != null)
            {
                if (Model.CurrentPerspective == ProcedureWorkflowDossierViewPerspectiveEnum.Default)
                {
                    pageId = "10007084";
                }
                else
                    if (Model.CurrentPerspective == ProcedureWorkflowDossierViewPerspectiveEnum.Edit)
                    {
                        pageId = "10007093";
                    }
                    else
                        if (Model.CurrentPerspective == ProcedureWorkflowDossierViewPerspectiveEnum.ViewProcedure)
                        {
                            pageId = "10007109";
                        }
            }
            else
            {
                // This default applies only when Model is null. It matches the id used for the
                // Default perspective.
                pageId = "10007084";
            }

            return pageId;
        }

        /// <summary>
        /// Each perspective gives its page id prefixed with "workflow.". For example, Edit gives
        /// "workflow.10007093". Unlike GetPageId, this returns null when Model is null.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;

            if (Model != null)
            {
                if (Model.CurrentPerspective == ProcedureWorkflowDossierViewPerspectiveEnum.Default)
                {
                    packageId = "workflow.10007084";
                }
                else
                    if (Model.CurrentPerspective == ProcedureWorkflowDossierViewPerspectiveEnum.Edit)
                    {
                        packageId = "workflow.10007093";
                    }
                    else
                        if (Model.CurrentPerspective == ProcedureWorkflowDossierViewPerspectiveEnum.ViewProcedure)
                        {
                            packageId = "workflow.10007109";
                        }
            }

            return packageId;
        }


        /// <summary>
        /// No model is built here, and the rendered view uses Model as it already stands. The
        /// credit check uses the key "ProcedureWorkflowDossierView.RefreshTaskOwner".
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RefreshTaskOwner()
        {
            ActionResult actionResult = new EmptyResult();

            if (HasCreditsToPerformAction("ProcedureWorkflowDossierView.RefreshTaskOwner"))
            {
                if (ExecuteBeforeActionMetaAction("RefreshTaskOwner"))
                {
                    actionResult = RefreshTaskOwnerInternal();
                    ExecuteAfterActionMetaAction("RefreshTaskOwner");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".ProcedureWorkflowDossierView.RefreshTaskOwner"), "ProcedureWorkflowDossierView", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshTaskOwner");
                    if (!Request.IsAjaxRequest())
                    {
                    /* InitializeElements */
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
                    /* InitializeElements */
                    InitializeElements();

                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Unlike EditInternal and ViewInternal, this neither calls InitModel nor checks
        /// AvoidInitializingElements, so elements and view actions are initialized on every call.
        /// </summary>
        protected virtual ActionResult RefreshTaskOwnerInternal()
        {
                    /* InitializeElements */
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }
        
        /// <summary>
        /// The nullable team id is stored as given, null included. With storage on, no model is
        /// built; only the bound-arguments hook runs and the context URL is updated.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult UpdateViewStatus(System.Nullable<System.Int64> teamId)
        {
            _updateViewStatusTeamId = teamId;
            if (ModelStorageEnabled)
            {
            /* ProcessUpdateViewStatusBoundArguments */

            ProcessUpdateViewStatusBoundArguments();

            UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();

            // Credit check key "ProcedureWorkflowDossierView.UpdateViewStatus"; the rest follows
            // the same gate sequence as the other actions.
            if (HasCreditsToPerformAction("ProcedureWorkflowDossierView.UpdateViewStatus"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateViewStatus"))
                {
                    actionResult = UpdateViewStatusInternal();
                    ExecuteAfterActionMetaAction("UpdateViewStatus");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".ProcedureWorkflowDossierView.UpdateViewStatus"), "ProcedureWorkflowDossierView", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateViewStatus");
                    if (!Request.IsAjaxRequest())
                    {
                    /* InitializeElements */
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
                    /* InitializeElements */
                    InitializeElements();

                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Same steps as RefreshTaskOwnerInternal: no model load, and elements and view actions are
        /// initialized on every call before rendering.
        /// </summary>
        protected virtual ActionResult UpdateViewStatusInternal()
        {
                    /* InitializeElements */
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }
        /// <summary>
        /// Empty hook; an override runs before the context URL is updated, with
        /// _updateViewStatusTeamId already set.
        /// </summary>
        protected virtual void ProcessUpdateViewStatusBoundArguments() { }
            
        /// <summary>
        /// Does nothing when AvoidCallingInitTransaction is set, leaving Model and its page name
        /// untouched. Otherwise the request carries the current user context plus whatever
        /// FillInitModelRequestMessage adds, and the reply fills the model.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitProcedureWorkflowDossierViewModelResponseMessage responseMessage = null;
                // The client is disposed as soon as the call returns, and FillModel then works on
                // the stored response outside the using block.
                using (WorkflowServiceClient client = new WorkflowServiceClient())
                {
                    InitProcedureWorkflowDossierViewModelRequestMessage requestMessage = new InitProcedureWorkflowDossierViewModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(requestMessage);
                    responseMessage = client.InitProcedureWorkflowDossierViewModel(requestMessage);
                }
                // CurrentPageName is assigned after FillModel from the screen label for
                // ScreenCode, so it overwrites any page name the response set.
                FillModel(responseMessage);
                /* InitCurrentPageName */
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "ProcedureWorkflowDossierView"));
            }
        }
    }
}
