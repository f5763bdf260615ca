/*
 * Handles the buyer-dossier first-step screen's requests: three form-change handlers, Edit and
 * View entry points, and six GET actions for address detail, dossier, business-operation and
 * location lookups, adding companies and changing the contract type. Every public action runs the
 * same gate: a credit check, a before-meta-action hook, the overridable Internal method, an
 * after-meta-action hook, and a credit record only if the action succeeded. When the credit check
 * or the before-hook fails, a message is added; a normal request gets the view re-rendered, while
 * an Ajax request gets an EmptyResult. Edit and View build a fresh model when model storage is
 * enabled, and GetHyperLink, GetPageId and GetPackageId then read that model's init action and
 * perspective to identify the page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Text;
using AlneDex.BLTemplate.Services.Contracts;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.EntitiesBase.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Interfaces;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel>
    {
        #region "BudgetChoiceExactChanged Action"
        /// <summary>
        /// Form-change handler for the exact-budget choice; it posts the whole form so the model is
        /// refreshed before any gate runs, and subclasses change the behaviour by overriding
        /// BudgetChoiceExactChangedInternal rather than this method.
        /// </summary>
        public ActionResult BudgetChoiceExactChanged(FormCollection frmData)
        {
            // A model is created here only when storage is off and none exists yet; with storage
            // on, the existing Model is reused as it is, so UpdateValueNodes below always has a
            // model to write into on this path.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // Posted values are applied before the credit and hook checks, so even a refused
            // action re-renders the view with what the user just typed rather than the earlier
            // state.
            UpdateValueNodes(frmData);
            BuyerDossierFirstStepUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            // The credit key here has no ScreenCode prefix, while the key recorded after success
            // does; for ScreenCode "X" the check uses
            // "BuyerDossierEditFirstStep.BudgetChoiceExactChanged" and the record uses
            // "X.BuyerDossierEditFirstStep.BudgetChoiceExactChanged".
            if (HasCreditsToPerformAction("BuyerDossierEditFirstStep.BudgetChoiceExactChanged"))
            {

                                    // A false return from the before-hook skips the Internal call
                                    // and the after-hook, and leads to the failure branch below.
                                    if (ExecuteBeforeActionMetaAction("BudgetChoiceExactChanged"))
                    {
                                                                    result = BudgetChoiceExactChangedInternal(frmData);
                                    // The after-hook runs whatever the Internal method returned,
                                    // before success is tested, so it also runs for actions that
                                    // end up unsuccessful.
                                    ExecuteAfterActionMetaAction("BudgetChoiceExactChanged");
                    // Credit is recorded only for a successful action; a failed one still returns
                    // the Internal result but consumes nothing.
                    if (IsActionSuccesful())
                    {
// The credit is recorded under the ScreenCode-prefixed key, together with the screen name and the
// "BusinessLine" argument.
Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditFirstStep.BudgetChoiceExactChanged", "BuyerDossierEditFirstStep", "BusinessLine");
} 

                    }
                    else
                    {
                        // For an Ajax caller only the message is queued and the EmptyResult set at
                        // the start is returned; a full-page request gets the view rebuilt so the
                        // message can be shown.
                        AddExecuteBeforeActionFailedMessage("BudgetChoiceExactChanged");
                        // View(this.ViewName, Model) here resolves to the MVC two-argument view
                        // overload, not to this class's View(string) action.
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            result = View(this.ViewName, Model);
                        }
                    }

            }
            else
            {
                // Same fallback as a failed before-hook: the message is always added, and the page
                // is re-rendered only outside Ajax.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Default handling re-initialises the screen elements and redraws the current view with
        /// the already-updated model; overrides can return any other result, which the caller still
        /// passes through the after-hook and credit steps.
        /// </summary>
        protected virtual ActionResult BudgetChoiceExactChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(this.ViewName, Model);
        }

        #endregion //BudgetChoiceExactChanged Action

        #region "SameAddressOfOperationChanged Action"
        /// <summary>
        /// Same pipeline as BudgetChoiceExactChanged, keyed on "SameAddressOfOperationChanged": the
        /// form is applied to the model first, then the credit and hook gates run, and the default
        /// Internal method simply redraws the view.
        /// </summary>
        public ActionResult SameAddressOfOperationChanged(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            BuyerDossierFirstStepUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("BuyerDossierEditFirstStep.SameAddressOfOperationChanged"))
            {

                                    if (ExecuteBeforeActionMetaAction("SameAddressOfOperationChanged"))
                    {
                                                                    result = SameAddressOfOperationChangedInternal(frmData);
                                    ExecuteAfterActionMetaAction("SameAddressOfOperationChanged");
                    if (IsActionSuccesful())
                    {
Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditFirstStep.SameAddressOfOperationChanged", "BuyerDossierEditFirstStep", "BusinessLine");
} 

                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("SameAddressOfOperationChanged");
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

        protected virtual ActionResult SameAddressOfOperationChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(this.ViewName, Model);
        }

        #endregion //SameAddressOfOperationChanged Action

        #region "CommercialAgreementChanged Action"
        /// <summary>
        /// Same pipeline again, keyed on "CommercialAgreementChanged"; custom behaviour belongs in
        /// CommercialAgreementChangedInternal so that the credit and hook handling stay in one
        /// place.
        /// </summary>
        public ActionResult CommercialAgreementChanged(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            BuyerDossierFirstStepUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("BuyerDossierEditFirstStep.CommercialAgreementChanged"))
            {

                                    if (ExecuteBeforeActionMetaAction("CommercialAgreementChanged"))
                    {
                                                                    result = CommercialAgreementChangedInternal(frmData);
                                    ExecuteAfterActionMetaAction("CommercialAgreementChanged");
                    if (IsActionSuccesful())
                    {
Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditFirstStep.CommercialAgreementChanged", "BuyerDossierEditFirstStep", "BusinessLine");
} 

                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("CommercialAgreementChanged");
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

        protected virtual ActionResult CommercialAgreementChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(this.ViewName, Model);
        }

        #endregion //CommercialAgreementChanged Action

        #region "Model Methods"
        /// <summary>
        /// Public virtual hook taking the posted form; it does no work in this class, so any
        /// mapping of form data onto the model comes from an override.
        /// </summary>
        public virtual void FillModelWithBuyerDossierFirstStepFormData(FormCollection frmData)
        {
        }

        private void BuyerDossierFirstStepUpdateReferenceDataVersionNorm()
        {
        }

        private void BuyerDossierFirstStepExtensibleAttributesUpdate()
        {
        }

        #endregion //Model Methods

        #region "Model Instantiation"

        /// <summary>
        /// The model is built from the controller's current init action and perspective fields,
        /// whereas Edit and View below pass explicit enum values themselves.
        /// </summary>
        protected override BuyerDossierEditFirstStepModel CreateModel()
        {
            return new BuyerDossierEditFirstStepModel(_currentInitAction, _currentPerspective);
        }

        #endregion // Model Instantiation

        #region "Edit Actions"

        #region "Edit Action"

        /// <summary>
        /// GET entry point that opens a dossier for editing; the identifier is kept in a field for
        /// later steps, such as InitModel inside EditInternal, to read.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Edit(string docUniqueIdentifier)
        {
            // Stored before the storage check so the identifier is available whether or not a new
            // model is built here.
            _editDocUniqueIdentifier = docUniqueIdentifier;
            // Only with model storage enabled is a new model built in this method; otherwise the
            // model setup is left to whatever runs later, such as InitModel in EditInternal.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The perspective falls back to UpdateDossier when none is set; for example, with
                // _currentPerspective null the model gets the Edit init action and UpdateDossier,
                // which later makes GetPageId choose the UpdateDossier branch.
                Model = new BuyerDossierEditFirstStepModel(BuyerDossierEditFirstStepInitActionEnum.Edit, _currentPerspective != null ? _currentPerspective.Value : BuyerDossierEditFirstStepPerspectiveEnum.UpdateDossier);
                AfterModelInstanciation();
                InitializeModelAttributes();
                // The bound-arguments hook runs after the model attributes are initialised and
                // before defaults are set and the context URL is updated, so overrides see an
                // initialised model.
                ProcessEditBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // EmptyResult is the result returned when a gate fails on an Ajax request, because
            // nothing else replaces it then.
            ActionResult result = new EmptyResult();

            // From here on Edit follows the shared gate: credit check, before-hook, EditInternal,
            // after-hook, and a credit record only on success.
            if (HasCreditsToPerformAction("BuyerDossierEditFirstStep.Edit"))
            {
                                            if (ExecuteBeforeActionMetaAction("Edit"))
                                                {
                        result = EditInternal();
                        ExecuteAfterActionMetaAction("Edit");
                    if (IsActionSuccesful())
                    {
Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditFirstStep.Edit", "BuyerDossierEditFirstStep", "BusinessLine");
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

        /// <summary>
        /// Loads the model through InitModel and then either stops, when a redirect is already
        /// under way, or prepares the elements and view actions and renders the view.
        /// </summary>
        protected virtual ActionResult EditInternal()
        {
            InitModel();
            // When InitModel has started a redirect, an EmptyResult is returned so no view is
            // rendered on top of the redirect.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // AvoidInitializingElements lets a caller skip element and view-action setup while
            // still rendering the view with the model.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(this.ViewName, Model);
        }

        protected virtual void ProcessEditBoundArguments()
        {
        }

        /// <summary>
        /// Builds a relative link to the Edit action carrying only the perspective; with
        /// perspective UpdateDossier the result is
        /// "Tendering/BuyerDossierEditFirstStep/Edit?Perspective=UpdateDossier".
        /// </summary>
        protected virtual string GetEditHyperLink()
        {
            var hyperLink = new StringBuilder();
            hyperLink.Append("Tendering/BuyerDossierEditFirstStep/Edit");
            // The perspective is written through AppendFormat, so an enum value appears by its
            // name; the document identifier is not part of the link.
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return hyperLink.ToString();
        }

        #endregion //Edit Action

        #region "View Action"

        /// <summary>
        /// GET entry point for read-only display; it mirrors Edit but stores the identifier in
        /// _viewDocUniqueIdentifier and uses the View init action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(string docUniqueIdentifier)
        {
            _viewDocUniqueIdentifier = docUniqueIdentifier;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // Without a current perspective the model gets ViewDossier, which GetPageId and
                // GetPackageId then map to their ViewDossier branch.
                Model = new BuyerDossierEditFirstStepModel(BuyerDossierEditFirstStepInitActionEnum.View, _currentPerspective != null ? _currentPerspective.Value : BuyerDossierEditFirstStepPerspectiveEnum.ViewDossier);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessViewBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("BuyerDossierEditFirstStep.View"))
            {
                                            if (ExecuteBeforeActionMetaAction("View"))
                                                {
                        result = ViewInternal();
                        ExecuteAfterActionMetaAction("View");
                    if (IsActionSuccesful())
                    {
Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditFirstStep.View", "BuyerDossierEditFirstStep", "BusinessLine");
}

                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("View");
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

        /// <summary>
        /// Same sequence as EditInternal: InitModel, an early EmptyResult during a redirect,
        /// optional element and view-action setup, then the view.
        /// </summary>
        protected virtual ActionResult ViewInternal()
        {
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
            return View(this.ViewName, Model);
        }

        protected virtual void ProcessViewBoundArguments()
        {
        }

        /// <summary>
        /// Same shape as GetEditHyperLink but pointing at the View action, for example
        /// "Tendering/BuyerDossierEditFirstStep/View?Perspective=ViewDossier".
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
            var hyperLink = new StringBuilder();
            hyperLink.Append("Tendering/BuyerDossierEditFirstStep/View");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return hyperLink.ToString();
        }

        #endregion //View Action

        /// <summary>
        /// Picks the Edit or View link from the model's init action; it returns null when there is
        /// no model or when the init action is neither Edit nor View.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if (Model != null)
            {
                if (Model.InitAction == BuyerDossierEditFirstStepInitActionEnum.Edit)
                {
                    hyperLink = this.GetEditHyperLink();
                }
                else if (Model.InitAction == BuyerDossierEditFirstStepInitActionEnum.View)
                {
                    hyperLink = this.GetViewHyperLink();
                }
            }
            return hyperLink;
        }

        /// <summary>
        /// Maps the current perspective to a page identifier; a perspective other than the three
        /// listed gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == BuyerDossierEditFirstStepPerspectiveEnum.NewDossier)
                {
                    pageId = "10005776";
                }
                else if (Model.CurrentPerspective == BuyerDossierEditFirstStepPerspectiveEnum.UpdateDossier)
                {
                    pageId = "10005785";
                }
                else if (Model.CurrentPerspective == BuyerDossierEditFirstStepPerspectiveEnum.ViewDossier)
                {
                    pageId = "10005794";
                }
            }
            else
            {
                // Without a model the NewDossier identifier is used, so a page id is still
                // returned before any model exists.
                pageId = "10005776";
            }
            return pageId;
        }

        /// <summary>
        /// Uses the same perspective mapping as GetPageId with a "tendering." prefix, but without a
        /// model it returns null rather than a default.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == BuyerDossierEditFirstStepPerspectiveEnum.NewDossier)
                {
                    packageId = "tendering.10005776";
                }
                else if (Model.CurrentPerspective == BuyerDossierEditFirstStepPerspectiveEnum.UpdateDossier)
                {
                    packageId = "tendering.10005785";
                }
                else if (Model.CurrentPerspective == BuyerDossierEditFirstStepPerspectiveEnum.ViewDossier)
                {
                    packageId = "tendering.10005794";
                }
            }
            return packageId;
        }

        #endregion //Edit Actions

        #region "DetailAddress Action"
        /// <summary>
        /// GET action with no parameters and no model preparation: it runs the shared credit and
        /// hook gates around DetailAddressInternal and relies on the model already held by the
        /// controller.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DetailAddress()
        {

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("BuyerDossierEditFirstStep.DetailAddress"))
            {
                                            if (ExecuteBeforeActionMetaAction("DetailAddress"))
                    {
                        result = DetailAddressInternal();
                        ExecuteAfterActionMetaAction("DetailAddress");
                    if (IsActionSuccesful())
                    {
Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditFirstStep.DetailAddress", "BuyerDossierEditFirstStep", "BusinessLine");
}

                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DetailAddress");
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

        /// <summary>
        /// Default handling refreshes the elements and view actions and renders the current view;
        /// unlike the form-change handlers it also initialises view actions.
        /// </summary>
        protected virtual ActionResult DetailAddressInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(this.ViewName, Model);
        }

        #endregion //DetailAddress Action

        #region "GetDossiers Action"
        /// <summary>
        /// Lookup action for dossiers driven by the typed text; it stores the text, runs the
        /// bound-arguments hook only when storage is on, and never posts form data into the model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GetDossiers(string inputText)
        {
            // The text is kept in a field rather than passed on, so GetDossiersInternal and the
            // bound-arguments hook are the members in this class that can read it.
            _getDossiersInputText = inputText;
            // With storage off, neither the hook nor UpdateCurrentContextUrl runs, and the action
            // goes straight to the credit check.
            if (ModelStorageEnabled)
            {
                ProcessGetDossiersBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("BuyerDossierEditFirstStep.GetDossiers"))
            {
                                            if (ExecuteBeforeActionMetaAction("GetDossiers"))
                    {
                        result = GetDossiersInternal();
                        ExecuteAfterActionMetaAction("GetDossiers");
                    if (IsActionSuccesful())
                    {
Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditFirstStep.GetDossiers", "BuyerDossierEditFirstStep", "BusinessLine");
}

                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("GetDossiers");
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

        /// <summary>
        /// The default result is the full view, not a list of matches; any filtering on
        /// _getDossiersInputText has to come from an override.
        /// </summary>
        protected virtual ActionResult GetDossiersInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Overridable hook called only when model storage is enabled, before the context URL is
        /// updated; it does no work in this class.
        /// </summary>
        protected virtual void ProcessGetDossiersBoundArguments()
        {
        }

        #endregion //GetDossiers Action

        #region "GetBusinessOperations Action"
        /// <summary>
        /// Same lookup pattern as GetDossiers, keeping the text in _getBusinessOperationsInputText
        /// and gating on the "GetBusinessOperations" credit key.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GetBusinessOperations(string inputText)
        {
            _getBusinessOperationsInputText = inputText;
            if (ModelStorageEnabled)
            {
                ProcessGetBusinessOperationsBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("BuyerDossierEditFirstStep.GetBusinessOperations"))
            {
                                            if (ExecuteBeforeActionMetaAction("GetBusinessOperations"))
                    {
                        result = GetBusinessOperationsInternal();
                        ExecuteAfterActionMetaAction("GetBusinessOperations");
                    if (IsActionSuccesful())
                    {
Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditFirstStep.GetBusinessOperations", "BuyerDossierEditFirstStep", "BusinessLine");
}

                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("GetBusinessOperations");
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

        protected virtual ActionResult GetBusinessOperationsInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(this.ViewName, Model);
        }

        protected virtual void ProcessGetBusinessOperationsBoundArguments()
        {
        }

        #endregion //GetBusinessOperations Action

        #region "GetLocations Action"
        /// <summary>
        /// Same lookup pattern for locations, with the text kept in _getLocationsInputText and the
        /// bound-arguments hook running only when storage is enabled.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GetLocations(string inputText)
        {
            _getLocationsInputText = inputText;
            if (ModelStorageEnabled)
            {
                ProcessGetLocationsBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("BuyerDossierEditFirstStep.GetLocations"))
            {
                                            if (ExecuteBeforeActionMetaAction("GetLocations"))
                    {
                        result = GetLocationsInternal();
                        ExecuteAfterActionMetaAction("GetLocations");
                    if (IsActionSuccesful())
                    {
Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditFirstStep.GetLocations", "BuyerDossierEditFirstStep", "BusinessLine");
}

                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("GetLocations");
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

        protected virtual ActionResult GetLocationsInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(this.ViewName, Model);
        }

        protected virtual void ProcessGetLocationsBoundArguments()
        {
        }

        #endregion //GetLocations Action

        #region "AddCompanies Action"
        /// <summary>
        /// Parameterless GET action like DetailAddress: no model setup, only the shared gates
        /// around AddCompaniesInternal, whose default redraws the view.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AddCompanies()
        {

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("BuyerDossierEditFirstStep.AddCompanies"))
            {
                                            if (ExecuteBeforeActionMetaAction("AddCompanies"))
                    {
                        result = AddCompaniesInternal();
                        ExecuteAfterActionMetaAction("AddCompanies");
                    if (IsActionSuccesful())
                    {
Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditFirstStep.AddCompanies", "BuyerDossierEditFirstStep", "BusinessLine");
}

                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AddCompanies");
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

        protected virtual ActionResult AddCompaniesInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(this.ViewName, Model);
        }

        #endregion //AddCompanies Action

        #region "ChangeTypeOfContract Action"
        /// <summary>
        /// Receives the newly selected contract type, stores it in a field, and then follows the
        /// same storage-conditional hook and credit flow as the lookup actions.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ChangeTypeOfContract(string typeOfContractSelected)
        {
            // The selected value is only recorded here; applying it to the model is left to the
            // bound-arguments hook or to ChangeTypeOfContractInternal overrides.
            _changeTypeOfContractTypeOfContractSelected = typeOfContractSelected;
            if (ModelStorageEnabled)
            {
                ProcessChangeTypeOfContractBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("BuyerDossierEditFirstStep.ChangeTypeOfContract"))
            {
                                            if (ExecuteBeforeActionMetaAction("ChangeTypeOfContract"))
                    {
                        result = ChangeTypeOfContractInternal();
                        ExecuteAfterActionMetaAction("ChangeTypeOfContract");
                    if (IsActionSuccesful())
                    {
Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierEditFirstStep.ChangeTypeOfContract", "BuyerDossierEditFirstStep", "BusinessLine");
}

                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangeTypeOfContract");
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

        /// <summary>
        /// By default the selection is not applied: the view is redrawn with the current model
        /// after elements and view actions are refreshed.
        /// </summary>
        protected virtual ActionResult ChangeTypeOfContractInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Called before the context URL is updated and only when storage is enabled, which is
        /// where overrides can read _changeTypeOfContractTypeOfContractSelected.
        /// </summary>
        protected virtual void ProcessChangeTypeOfContractBoundArguments()
        {
        }

        #endregion //ChangeTypeOfContract Action
    }
}
