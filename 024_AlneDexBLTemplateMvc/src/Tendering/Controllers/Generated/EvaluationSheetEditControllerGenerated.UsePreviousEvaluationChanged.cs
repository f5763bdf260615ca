using System;
using System.Text;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class EvaluationSheetEditControllerGenerated : ProcedureDocumentControllerBase<EvaluationSheetEditModel>
    {
        /// <summary>
        /// Handler to the mvcAction event. This event is called when the UsePreviousEvaluationChanged action is active (pressed or changed by the user)
        /// </summary>
        /// <returns>The result of the action</returns>
        public ActionResult UsePreviousEvaluationChanged(FormCollection frmData)
        {
            // The model is rebuilt only when model storage is off and no model exists yet. The
            // posted form values then update that model.
            if (!ModelStorageEnabled && Model == null) InitializeModel();
            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();


            // Stays empty unless one of the branches below replaces it.
            ActionResult actionResult = new EmptyResult();

            // Every action follows this order: credit check, before-meta-action, the Internal
            // method, after-meta-action, and then crediting only if the action succeeded. If the
            // credit check or the before-meta-action fails, the Internal method never runs and
            // nothing is credited.
            if (HasCreditsToPerformAction("EvaluationSheetEdit.UsePreviousEvaluationChanged"))
            {
                if (ExecuteBeforeActionMetaAction("UsePreviousEvaluationChanged"))
                {
                    actionResult = UsePreviousEvaluationChangedInternal(frmData);

                    ExecuteAfterActionMetaAction("UsePreviousEvaluationChanged");

                    // The after-meta-action has already run before this check, so a failure it
                    // records also blocks crediting.
                    if (IsActionSuccesful())// if everything was successful, credit the action
                    {
                       // The credited key is ScreenCode followed by
                       // ".EvaluationSheetEdit.<Action>", while the credit check above uses the
                       // key without ScreenCode. Any change to one key must be matched in the
                       // other.
                       CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSheetEdit.UsePreviousEvaluationChanged", "EvaluationSheetEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UsePreviousEvaluationChanged");
                    // On an AJAX request the result stays an EmptyResult and only the message is
                    // added. A full request re-renders the whole view so that the message is
                    // shown.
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

        /// <summary>
        /// Internal method that handles the execution of the action UsePreviousEvaluationChanged
        /// This method is used to enable / disable the action. This allows to run custom code before
        /// the event is handled.
        /// </summary>
        /// <returns>The result of the action</returns>
        protected virtual ActionResult UsePreviousEvaluationChangedInternal(FormCollection frmData)
        {
            // Initialize the elements of the model
            InitializeElements();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Handler to the mvcAction event. This event is called when the SelectOption action is active (pressed or changed by the user)
        /// </summary>
        /// <returns>The result of the action</returns>
        public ActionResult SelectOption(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null) InitializeModel();
            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();


            ActionResult actionResult = new EmptyResult();

            if (HasCreditsToPerformAction("EvaluationSheetEdit.SelectOption"))
            {
                if (ExecuteBeforeActionMetaAction("SelectOption"))
                {
                    actionResult = SelectOptionInternal(frmData);

                    ExecuteAfterActionMetaAction("SelectOption");

                    if (IsActionSuccesful())// if everything was successful, credit the action
                    {
                       CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSheetEdit.SelectOption", "EvaluationSheetEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SelectOption");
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


        /// <summary>
        /// Internal method that handles the execution of the action SelectOption
        /// This method is used to enable / disable the action. This allows to run custom code before
        /// the event is handled.
        /// </summary>
        /// <returns>The result of the action</returns>
        protected virtual ActionResult SelectOptionInternal(FormCollection frmData)
        {
            // The base handler renders nothing. A derived class must override it for option
            // selection to produce any output.
            return new EmptyResult();
        }



        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        // Element Events
        // EvaluationSheet Edit / Main Table / Row 2 / Cell 1 / Content / Main Cell 1 / Container / Row Items / Cell 1 / TabItems
        public virtual ActionResult TabItemsGoToTab(FormCollection frmData)
        {
            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();


            // The tab id comes from the postback arguments. Without them the current tab stays
            // selected and the tab strip is rendered again unchanged.
            if (PostBackArguments != null)
            {
                // The node is created lazily so that a first tab switch on a fresh model does not
                // hit a null reference.
                if (Model.TabItemsTabId == null)
                {
                    Model.TabItemsTabId = new StringValueNode();
                }

                // Convert the postback arguments into the type of the node
                Model.TabItemsTabId.Value = PostBackArguments;
            }

            // Only the tab strip element is initialized and rendered, not the whole view.
            InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRowItemsCell1TabItemsElement();

            // The markup is written straight to the response through the HTML writer. For that
            // reason the action returns an EmptyResult and not a view.
            using (var htmlWriter = CreateHtmlTextWriter())
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1TabmTabItems.Render(htmlWriter);
            }


            return new EmptyResult();
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }




        /// <summary>
        /// Factory method for creating the MVCModel instance used by the current controller
        /// </summary>
        /// <returns></returns>
        protected override EvaluationSheetEditModel CreateModel()
        {
            // Uses the init action and perspective fields of the current request, so these must be
            // set before the base class calls this factory.
            return new EvaluationSheetEditModel(_currentInitAction, _currentPerspective);
        }

        /// <summary>
        /// Handler to the mvcAction event. This event is called when the Update action is active (pressed or changed by the user)
        /// </summary>
        /// <returns>The result of the action</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(string docUniqueIdentifier)
        {
            // The raw argument is stored on the controller so that ProcessUpdateBoundArguments and
            // the model init can read it later.
            _updateDocUniqueIdentifier = docUniqueIdentifier;
            
            // When model storage is off, no model is built here and InitModel inside the Internal
            // method loads it instead. The order below matters: the bound arguments are processed
            // before the defaults are set, and the context URL is updated last, once the
            // perspective is known.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The perspective requested by the caller wins. Without one, the update
                // perspective is used.
                Model = new EvaluationSheetEditModel(EvaluationSheetEditInitActionEnum.Update, _currentPerspective.HasValue ? _currentPerspective.Value : EvaluationSheetEditPerspectiveEnum.UpdateEvaluationSheet);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessUpdateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();

            if (HasCreditsToPerformAction("EvaluationSheetEdit.Update"))
            {
                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    actionResult = UpdateInternal();

                    ExecuteAfterActionMetaAction("Update");

                    if (IsActionSuccesful())// if everything was successful, credit the action
                    {
                       CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSheetEdit.Update", "EvaluationSheetEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Update");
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

        /// <summary>
        /// Internal method that handles the execution of the action Update
        /// This method is used to enable / disable the action. This allows to run custom code before
        /// the event is handled.
        /// </summary>
        /// <returns>The result of the action</returns>
        protected virtual ActionResult UpdateInternal()
        {
            InitModel();

            // If InitModel started a redirect, nothing is rendered, so the redirect response is
            // not overwritten by a view.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // Initialize the elements of the model
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            // A derived class can set AvoidRender when it has already written the response itself.
            if (!AvoidRender)
            {
                return View(ViewName, Model);
            }
            return new EmptyResult();

        }

        /// <summary>
        /// Perform additional complex initialization actions during the _Update action.
        /// Use this method to bind controller method arguments to the corresponding model properties.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
        }

        /// <summary>
        /// Returns the hyperlink of the current MVC page (used if FriendlyUrl is enabled).
        /// The hyperlink is built according to the parameters passed to the controller in the underlying _Update MVC action.
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Tendering/EvaluationSheetEdit/Update");
            // The query string carries only the perspective. The document identifier is left out,
            // so the link rebuilds the screen for the perspective and not for a particular sheet.
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return sb.ToString();
        }



        /// <summary>
        /// Handler to the mvcAction event. This event is called when the View action is active (pressed or changed by the user)
        /// </summary>
        /// <returns>The result of the action</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(string docUniqueIdentifier)
        {
            _viewDocUniqueIdentifier = docUniqueIdentifier;
            
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // Falls back to the view perspective when no perspective was requested.
                Model = new EvaluationSheetEditModel(EvaluationSheetEditInitActionEnum.View, _currentPerspective.HasValue ? _currentPerspective.Value : EvaluationSheetEditPerspectiveEnum.ViewEvaluationSheet);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessViewBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();

            if (HasCreditsToPerformAction("EvaluationSheetEdit.View"))
            {
                if (ExecuteBeforeActionMetaAction("View"))
                {
                    actionResult = ViewInternal();

                    ExecuteAfterActionMetaAction("View");

                    if (IsActionSuccesful())// if everything was successful, credit the action
                    {
                       CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSheetEdit.View", "EvaluationSheetEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("View");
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

        /// <summary>
        /// Internal method that handles the execution of the action View
        /// This method is used to enable / disable the action. This allows to run custom code before
        /// the event is handled.
        /// </summary>
        /// <returns>The result of the action</returns>
        protected virtual ActionResult ViewInternal()
        {
            InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // Initialize the elements of the model
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            if (!AvoidRender)
            {
                return View(ViewName, Model);
            }
            return new EmptyResult();

        }

        /// <summary>
        /// Perform additional complex initialization actions during the _View action.
        /// Use this method to bind controller method arguments to the corresponding model properties.
        /// </summary>
        protected virtual void ProcessViewBoundArguments()
        {
        }

        /// <summary>
        /// Returns the hyperlink of the current MVC page (used if FriendlyUrl is enabled).
        /// The hyperlink is built according to the parameters passed to the controller in the underlying _View MVC action.
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Tendering/EvaluationSheetEdit/View");
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return sb.ToString();
        }



        /// <summary>
        /// Handler to the mvcAction event. This event is called when the Create action is active (pressed or changed by the user)
        /// </summary>
        /// <returns>The result of the action</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create(string pPI, string docUniqueName, string requestUniqueName)
        {
            _createPPI = pPI;
            _createDocUniqueName = docUniqueName;
            _createRequestUniqueName = requestUniqueName;
            
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // Falls back to the create perspective. The three create arguments are stored
                // above before the model is built.
                Model = new EvaluationSheetEditModel(EvaluationSheetEditInitActionEnum.Create, _currentPerspective.HasValue ? _currentPerspective.Value : EvaluationSheetEditPerspectiveEnum.CreateEvaluationSheet);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessCreateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();

            if (HasCreditsToPerformAction("EvaluationSheetEdit.Create"))
            {
                if (ExecuteBeforeActionMetaAction("Create"))
                {
                    actionResult = CreateInternal();

                    ExecuteAfterActionMetaAction("Create");

                    if (IsActionSuccesful())// if everything was successful, credit the action
                    {
                       CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSheetEdit.Create", "EvaluationSheetEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");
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

        /// <summary>
        /// Internal method that handles the execution of the action Create
        /// This method is used to enable / disable the action. This allows to run custom code before
        /// the event is handled.
        /// </summary>
        /// <returns>The result of the action</returns>
        protected virtual ActionResult CreateInternal()
        {
            InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // Initialize the elements of the model
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            if (!AvoidRender)
            {
                return View(ViewName, Model);
            }
            return new EmptyResult();

        }

        /// <summary>
        /// Perform additional complex initialization actions during the _Create action.
        /// Use this method to bind controller method arguments to the corresponding model properties.
        /// </summary>
        protected virtual void ProcessCreateBoundArguments()
        {
        }

        /// <summary>
        /// Returns the hyperlink of the current MVC page (used if FriendlyUrl is enabled).
        /// The hyperlink is built according to the parameters passed to the controller in the underlying _Create MVC action.
        /// </summary>
        protected virtual string GetCreateHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Tendering/EvaluationSheetEdit/Create");
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return sb.ToString();
        }



        protected override string GetHyperLink()
        {
            string result = null;

            if (Model != null)
            {
                // The link follows the action the model was initialized with. A model with any
                // other init action, or no model at all, gets a null link.
                if (Model.InitAction == EvaluationSheetEditInitActionEnum.Update)
                {
                    result = GetUpdateHyperLink();
                }
                else if (Model.InitAction == EvaluationSheetEditInitActionEnum.View)
                {
                    result = GetViewHyperLink();
                }
                else if (Model.InitAction == EvaluationSheetEditInitActionEnum.Create)
                {
                    result = GetCreateHyperLink();
                }
            }
            return result;
        }

        protected override string GetPageId()
        {
            string result = null;
            
            if (Model != null)
            {
                // The page id depends on the perspective, not on the init action. When there is no
                // model the merged id is used, but GetPackageId returns null in that same case.
                if (Model.CurrentPerspective == EvaluationSheetEditPerspectiveEnum.Merged)
                {
                    result = "10003796"; 
                }
                else if (Model.CurrentPerspective == EvaluationSheetEditPerspectiveEnum.CreateEvaluationSheet)
                {
                    result = "10003802"; 
                }
                else if (Model.CurrentPerspective == EvaluationSheetEditPerspectiveEnum.UpdateEvaluationSheet)
                {
                    result = "10003811"; 
                }
                else if (Model.CurrentPerspective == EvaluationSheetEditPerspectiveEnum.ViewEvaluationSheet)
                {
                    result = "10003820"; 
                }
            }
            else
            {
                result = "10003796";
            }

            return result;
        }

        /// <summary>
        /// Each package id is "tendering." followed by the page id of the same perspective, so the
        /// two methods must be changed together.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;

            if (Model != null)
            {
                if (Model.CurrentPerspective == EvaluationSheetEditPerspectiveEnum.Merged)
                {
                    result = "tendering.10003796";
                }
                else if (Model.CurrentPerspective == EvaluationSheetEditPerspectiveEnum.CreateEvaluationSheet)
                {
                    result = "tendering.10003802";
                }
                else if (Model.CurrentPerspective == EvaluationSheetEditPerspectiveEnum.UpdateEvaluationSheet)
                {
                    result = "tendering.10003811";
                }
                else if (Model.CurrentPerspective == EvaluationSheetEditPerspectiveEnum.ViewEvaluationSheet)
                {
                    result = "tendering.10003820";
                }
            }

            return result;
        }
        /// <summary>
        /// Handler to the mvcAction event. This event is called when the CreateComparativeEvaluation action is active (pressed or changed by the user)
        /// </summary>
        /// <returns>The result of the action</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        [EvaluationSheetEditCreateComparativeEvaluationAuthorization]
        public ActionResult CreateComparativeEvaluation(long? phaseId)
        {
            _createComparativeEvaluationPhaseId = phaseId;
            
            
            
            // Unlike Update, View and Create, this action never builds a new model. It only
            // processes the phase id and updates the context URL, and it relies on the model
            // already being present.
            if (ModelStorageEnabled)
            {
                ProcessCreateComparativeEvaluationBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();

            if (HasCreditsToPerformAction("EvaluationSheetEdit.CreateComparativeEvaluation"))
            {
                if (ExecuteBeforeActionMetaAction("CreateComparativeEvaluation"))
                {
                    actionResult = CreateComparativeEvaluationInternal();

                    ExecuteAfterActionMetaAction("CreateComparativeEvaluation");

                    if (IsActionSuccesful())// if everything was successful, credit the action
                    {
                       CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSheetEdit.CreateComparativeEvaluation", "EvaluationSheetEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CreateComparativeEvaluation");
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

        /// <summary>
        /// Internal method that handles the execution of the action CreateComparativeEvaluation
        /// This method is used to enable / disable the action. This allows to run custom code before
        /// the event is handled.
        /// </summary>
        /// <returns>The result of the action</returns>
        protected virtual ActionResult CreateComparativeEvaluationInternal()
        {
            // Initialize the elements of the model
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Perform additional complex initialization actions during the _CreateComparativeEvaluation action.
        /// Use this method to bind controller method arguments to the corresponding model properties.
        /// </summary>
        protected virtual void ProcessCreateComparativeEvaluationBoundArguments()
        {
        }

        /// <summary>
        /// Handler to the mvcAction event. This event is called when the CreateAward action is active (pressed or changed by the user)
        /// </summary>
        /// <returns>The result of the action</returns>
        [EvaluationSheetEditCreateAwardAuthorization]
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CreateAward()
        {
            ActionResult actionResult = new EmptyResult();

            if (HasCreditsToPerformAction("EvaluationSheetEdit.CreateAward"))
            {
                if (ExecuteBeforeActionMetaAction("CreateAward"))
                {
                    actionResult = CreateAwardInternal();

                    ExecuteAfterActionMetaAction("CreateAward");

                    if (IsActionSuccesful())// if everything was successful, credit the action
                    {
                       CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSheetEdit.CreateAward", "EvaluationSheetEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CreateAward");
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

        /// <summary>
        /// Internal method that handles the execution of the action CreateAward
        /// This method is used to enable / disable the action. This allows to run custom code before
        /// the event is handled.
        /// </summary>
        /// <returns>The result of the action</returns>
        protected virtual ActionResult CreateAwardInternal()
        {
            // Initialize the elements of the model
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Handler to the mvcAction event. This event is called when the OnComparativeEvaluationSelected action is active (pressed or changed by the user)
        /// </summary>
        /// <returns>The result of the action</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnComparativeEvaluationSelected(string comparativeEvaluationIdentifier, long? evaluationConfigItemId, long? evaluationConfigPhaseId)
        {
            _onComparativeEvaluationSelectedComparativeEvaluationIdentifier = comparativeEvaluationIdentifier;
            _onComparativeEvaluationSelectedEvaluationConfigItemId = evaluationConfigItemId;
            _onComparativeEvaluationSelectedEvaluationConfigPhaseId = evaluationConfigPhaseId;
            
            
            
            // All three selection arguments are stored before this point, so the bound-argument
            // hook can read them. No new model is created here.
            if (ModelStorageEnabled)
            {
                ProcessOnComparativeEvaluationSelectedBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();

            if (HasCreditsToPerformAction("EvaluationSheetEdit.OnComparativeEvaluationSelected"))
            {
                if (ExecuteBeforeActionMetaAction("OnComparativeEvaluationSelected"))
                {
                    actionResult = OnComparativeEvaluationSelectedInternal();

                    ExecuteAfterActionMetaAction("OnComparativeEvaluationSelected");

                    if (IsActionSuccesful())// if everything was successful, credit the action
                    {
                       CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSheetEdit.OnComparativeEvaluationSelected", "EvaluationSheetEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnComparativeEvaluationSelected");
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

        /// <summary>
        /// Internal method that handles the execution of the action OnComparativeEvaluationSelected
        /// This method is used to enable / disable the action. This allows to run custom code before
        /// the event is handled.
        /// </summary>
        /// <returns>The result of the action</returns>
        protected virtual ActionResult OnComparativeEvaluationSelectedInternal()
        {
            // Initialize the elements of the model
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Perform additional complex initialization actions during the _OnComparativeEvaluationSelected action.
        /// Use this method to bind controller method arguments to the corresponding model properties.
        /// </summary>
        protected virtual void ProcessOnComparativeEvaluationSelectedBoundArguments()
        {
        }

        /// <summary>
        /// Handler to the mvcAction event. This event is called when the EvaluationsGridOrderBy action is active (pressed or changed by the user)
        /// </summary>
        /// <returns>The result of the action</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult EvaluationsGridOrderBy(string columnId, string sort)
        {
            // Sorting skips both the credit check and the meta actions, so it is never credited.
            return EvaluationsGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Initializes the MVCModel used by the current controller
        /// </summary>
        protected override void InitModelInternal()
        {
            // When this flag is set the tendering service is not called and FillModel is skipped,
            // so the model keeps whatever state it already had and only the page name is set.
            if (AvoidCallingInitTransaction) return;

            InitEvaluationSheetEditModelResponseMessage response = null;

            // Create the service client
            using (TenderingServiceClient serviceClient = new TenderingServiceClient())
            {
                // Create the request message
                InitEvaluationSheetEditModelRequestMessage requestMessage = new InitEvaluationSheetEditModelRequestMessage(CurrentUserContext);
                // Derived controllers add their own request fields here, after the request has
                // been built from the current user context and before the call is sent.
                FillInitModelRequestMessage(requestMessage);

                // Call the service
                response = serviceClient.InitEvaluationSheetEditModel(requestMessage);
            }

            // FillModel runs after the service client is disposed, so it works only on the
            // returned response and must not need the open channel.
            FillModel(response);

            // The page name is set after FillModel so that nothing copied from the response can
            // overwrite it. The screen label lookup is given "Evaluation Sheet" as its second
            // argument.
            Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Evaluation Sheet"));
        }
    }

}
