/*
 * Serves the GET actions of the procedure assessment edit screen and derives that screen's link,
 * page id and package id from the current model. Every public action follows the same pipeline. It
 * stores its query arguments in fields, and some actions then run a bound-argument hook and
 * refresh the context URL when model storage is on. Next come a credit check, a before-action meta
 * action, the action's Internal method, an after-action meta action and, on success, a credit
 * charge. Failures add a message and re-render the full view only for non-Ajax requests. Only View
 * builds a fresh model; the other actions work on the Model already held by the controller.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Using Directives

    using System;
    using System.Linq;

    using System.Text;

    using System.Web;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.EntitiesBase;


    using Newtonsoft.Json;

    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Model;
    using Fenlalio.CommonLibrary.MvcLib.Navigation;
    using Fenlalio.CommonLibrary.MvcLib.UI;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.Services.Base;
    using Fenlalio.CommonLibrary.Common.Proxy;

    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

    #endregion

    public abstract partial class ProcedureAssessmentEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureAssessmentEditModel>
    {
        #region Public Methods

        #region Actions


        #region Base MvcActions

        #region Update

        /// <summary>
        /// Shared render path for the Update action: prepares the model, then builds screen
        /// elements and view actions and renders ViewName with Model, with two flags able to cut
        /// the sequence short.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            InitModel();
            // Checked right after InitModel, so when a redirect is under way no elements are built
            // and an empty result goes back instead of a view.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // One flag skips both element and view-action setup together; the view can still
            // render afterwards, without rebuilding them.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            // Independent of the flag above: with AvoidRender set, elements may be initialized but
            // the caller gets an EmptyResult rather than the view.
            if (!AvoidRender)
            {
                return View(this.ViewName, Model);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Copies Update's stored arguments onto the model. The perspective is overridden only when
        /// one was given, so a missing perspective keeps whatever the model already has.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
            if (_givenPerspective.HasValue)
            {
                Model.CurrentPerspective = _givenPerspective.Value;
            }


            // Assigned unconditionally, so whatever _updatePhaseId holds replaces the model's
            // selected phase, including an empty value.
            Model.SelectedPhaseId.Value = _updatePhaseId;
        }

        /// <summary>
        /// Builds the relative Update URL from the model's perspective and, when set, its selected
        /// phase. The enum is formatted by name, so an Edit perspective without a phase yields
        /// "Tendering/ProcedureAssessmentEdit/Update?Perspective=Edit".
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
            StringBuilder uRL = new StringBuilder();

            uRL.Append("Tendering/ProcedureAssessmentEdit/Update");

            uRL.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);

            // The "?" was already written with Perspective, so this starts false and the phase
            // parameter gets joined with '&'.
            bool isFirstParameter = false;


            // Without a selected phase the URL ends after the Perspective parameter.
            if (this.Model.SelectedPhaseId.HasValue)
            {
                uRL.Append(isFirstParameter ? '?' : '&');

                uRL.AppendFormat("PhaseId={0}", this.Model.SelectedPhaseId);

                isFirstParameter = false;
            }

            return uRL.ToString();
        }

        #endregion

        #region View

        /// <summary>
        /// GET entry point that opens the screen in view mode. It records the perspective and
        /// document identifiers, builds a new model when storage is enabled, then runs the common
        /// credit and meta-action pipeline around ViewInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(Nullable<ProcedureAssessmentEditPerspectiveEnum> perspective, string docUniqueIdentifier, string docUniqueName)
        {
            _currentPerspective = perspective;
            _viewDocUniqueIdentifier = docUniqueIdentifier;
            _viewDocUniqueName = docUniqueName;

            // Only with model storage enabled is a new model created; otherwise the action
            // continues with the existing Model and the stored fields alone.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();

                // A null perspective falls back to View. A request without one therefore ends up
                // with CurrentPerspective View and, through GetPageId, page id "10004865", unless
                // ProcessViewBoundArguments overrides it.
                this.Model = new ProcedureAssessmentEditModel(ProcedureAssessmentEditInitActionEnum.View, _currentPerspective ?? ProcedureAssessmentEditPerspectiveEnum.View);

                this.AfterModelInstanciation();

                // The order is fixed: attributes are initialized, bound arguments are applied,
                // defaults are set, and the context URL update comes last, after the perspective
                // and defaults are in place.
                this.InitializeModelAttributes();

                this.ProcessViewBoundArguments();

                this.SetModelDefaultValues();

                this.UpdateCurrentContextUrl();
            }

            ActionResult operationResult = new EmptyResult();

            // The credit key is the controller name plus the action name. Without credits, neither
            // the meta actions nor ViewInternal run.
            if (this.HasCreditsToPerformAction("ProcedureAssessmentEdit.View"))
            {
                // A false result from the before-action meta action skips ViewInternal, the
                // after-action meta action and the credit charge.
                if (this.ExecuteBeforeActionMetaAction("View"))
                {
                    operationResult = this.ViewInternal();

                    // Runs whenever ViewInternal ran, whatever result it returned, including an
                    // EmptyResult after a redirect.
                    this.ExecuteAfterActionMetaAction("View");

                    // Credits are charged only after a successful run. The charged key is prefixed
                    // with ScreenCode, so a screen code "S" gives
                    // "S.ProcedureAssessmentEdit.View".
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureAssessmentEdit.View", "ProcedureAssessmentEdit", "BusinessLine");
                    }
                }
                else
                {
                    // For Ajax requests only the message is added and an EmptyResult is returned.
                    // Full requests get elements initialized and the view rendered so the message
                    // can be shown.
                    this.AddExecuteBeforeActionFailedMessage("View");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        operationResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same split as the meta-action failure: Ajax requests receive an EmptyResult,
                // full requests receive the re-rendered view with the message.
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    operationResult = View(this.ViewName, this.Model);
                }
            }
            return operationResult;
        }

        /// <summary>
        /// Same sequence as UpdateInternal, for the View action: model init, redirect check,
        /// optional element and view-action setup, optional render.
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

            if (!AvoidRender)
            {
                return View(this.ViewName, Model);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// View binds only the perspective. The model's perspective changes only when
        /// _givenPerspective has a value, otherwise the value set at model construction stays.
        /// </summary>
        protected virtual void ProcessViewBoundArguments()
        {
            if (_givenPerspective.HasValue)
            {
                Model.CurrentPerspective = _givenPerspective.Value;
            }
        }

        /// <summary>
        /// Builds the relative View URL with only the perspective. A Replies perspective, for
        /// example, gives "Tendering/ProcedureAssessmentEdit/View?Perspective=Replies"; the
        /// document identifiers received by View are not included.
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
            StringBuilder uRL = new StringBuilder();

            uRL.Append("Tendering/ProcedureAssessmentEdit/View");

            uRL.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);

            return uRL.ToString();
        }

        /// <summary>
        /// Picks the URL builder from the model's InitAction: Update or View. A null model, or any
        /// other InitAction, yields null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;

            if (this.Model != null)
            {
                if (this.Model.InitAction == ProcedureAssessmentEditInitActionEnum.Update)
                {
                    hyperLink = GetUpdateHyperLink();
                }
                else if (this.Model.InitAction == ProcedureAssessmentEditInitActionEnum.View)
                {
                    hyperLink = GetViewHyperLink();
                }
            }

            return hyperLink;
        }

        /// <summary>
        /// Maps the current perspective to a page id. Replies, Edit and View each have their own
        /// id, and any other perspective gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;


            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == ProcedureAssessmentEditPerspectiveEnum.Replies)
                {
                    pageId = "10004847";
                }
                else if (this.Model.CurrentPerspective == ProcedureAssessmentEditPerspectiveEnum.Edit)
                {
                    pageId = "10004856";
                }
                else if (this.Model.CurrentPerspective == ProcedureAssessmentEditPerspectiveEnum.View)
                {
                    pageId = "10004865";
                }
            }
            else
            {
                // With no model yet, the Replies page id is returned rather than null.
                pageId = "10004847";
            }


            return pageId;
        }

        /// <summary>
        /// Same perspective mapping as GetPageId, with each id prefixed by "tendering.", so Edit
        /// gives "tendering.10004856".
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;


            // Unlike GetPageId, a null model gives null here, because there is no fallback branch.
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == ProcedureAssessmentEditPerspectiveEnum.Replies)
                {
                    packageId = "tendering.10004847";
                }
                else if (this.Model.CurrentPerspective == ProcedureAssessmentEditPerspectiveEnum.Edit)
                {
                    packageId = "tendering.10004856";
                }
                else if (this.Model.CurrentPerspective == ProcedureAssessmentEditPerspectiveEnum.View)
                {
                    packageId = "tendering.10004865";
                }
            }

            return packageId;
        }

        #endregion




        #endregion

        #endregion

        #region MvcAction: SetCurrentReply

        /// <summary>
        /// Selects a reply by identifier. It stores the identifier in a field and, when model
        /// storage is enabled, runs the bound-argument hook and refreshes the context URL, then
        /// goes through the common credit and meta-action pipeline.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SetCurrentReply(Nullable<ProcedureAssessmentEditPerspectiveEnum> perspective, string replyIdentifier)
        {
            _setCurrentReplyReplyIdentifier = replyIdentifier;

            // No new model is built here: the hook and the context URL update work on the Model
            // already held by the controller.
            if (this.ModelStorageEnabled)
            {
                this.ProcessSetCurrentReplyBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            ActionResult operationResult = new EmptyResult();

            if (this.HasCreditsToPerformAction("ProcedureAssessmentEdit.SetCurrentReply"))
            {
                if (this.ExecuteBeforeActionMetaAction("SetCurrentReply"))
                {
                    operationResult = this.SetCurrentReplyInternal();

                    this.ExecuteAfterActionMetaAction("SetCurrentReply");

                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureAssessmentEdit.SetCurrentReply", "ProcedureAssessmentEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SetCurrentReply");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        operationResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    operationResult = View(this.ViewName, this.Model);
                }
            }
            return operationResult;
        }

        /// <summary>
        /// Unlike UpdateInternal, it calls no InitModel, checks for no redirect and honours neither
        /// flag, so it always initializes elements and view actions and renders the view.
        /// </summary>
        protected virtual ActionResult SetCurrentReplyInternal()
        {
            InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Overridable hook for applying the stored reply identifier to the model; the base version
        /// leaves the model unchanged.
        /// </summary>
        protected virtual void ProcessSetCurrentReplyBoundArguments()
        {
        }

        #endregion

        #region MvcAction: FinishAssessment

        /// <summary>
        /// Takes only the perspective, stores nothing and has no model-storage block, so control
        /// goes straight to the credit check for "ProcedureAssessmentEdit.FinishAssessment".
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult FinishAssessment(Nullable<ProcedureAssessmentEditPerspectiveEnum> perspective)
        {
            ActionResult operationResult = new EmptyResult();

            if (this.HasCreditsToPerformAction("ProcedureAssessmentEdit.FinishAssessment"))
            {
                if (this.ExecuteBeforeActionMetaAction("FinishAssessment"))
                {
                    operationResult = this.FinishAssessmentInternal();

                    this.ExecuteAfterActionMetaAction("FinishAssessment");

                    if (this.IsActionSuccesful())
                    {
                        // Charged as a view action under
                        // "<ScreenCode>.ProcedureAssessmentEdit.FinishAssessment" only when the
                        // action reports success.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureAssessmentEdit.FinishAssessment", "ProcedureAssessmentEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("FinishAssessment");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        operationResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    operationResult = View(this.ViewName, this.Model);
                }
            }
            return operationResult;
        }

        /// <summary>
        /// Renders the current model unchanged in the base class; overrides can do the assessment's
        /// finishing work before rendering.
        /// </summary>
        protected virtual ActionResult FinishAssessmentInternal()
        {
            InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }

        #endregion

        #region MvcAction: OpenAssessment

        /// <summary>
        /// Same shape as FinishAssessment: no stored arguments and no model-storage step before the
        /// credit check under its own "ProcedureAssessmentEdit.OpenAssessment" key.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OpenAssessment(Nullable<ProcedureAssessmentEditPerspectiveEnum> perspective)
        {
            ActionResult operationResult = new EmptyResult();

            if (this.HasCreditsToPerformAction("ProcedureAssessmentEdit.OpenAssessment"))
            {
                if (this.ExecuteBeforeActionMetaAction("OpenAssessment"))
                {
                    // The after-action meta action and the possible credit charge follow, whatever
                    // this returns.
                    operationResult = this.OpenAssessmentInternal();

                    this.ExecuteAfterActionMetaAction("OpenAssessment");

                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureAssessmentEdit.OpenAssessment", "ProcedureAssessmentEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OpenAssessment");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        operationResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    operationResult = View(this.ViewName, this.Model);
                }
            }
            return operationResult;
        }

        /// <summary>
        /// Base behaviour is a plain re-render of ViewName with the current Model after elements
        /// and view actions are initialized.
        /// </summary>
        protected virtual ActionResult OpenAssessmentInternal()
        {
            InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }

        #endregion

        #region MvcAction: PublishBiddersList

        /// <summary>
        /// Besides the GET restriction, this action carries its own authorization attribute on top
        /// of the credit check. It stores no arguments and goes straight into the credit and
        /// meta-action pipeline.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        
        [AlneDex.BLTemplate.Mvc.Tendering.Controllers.ProcedureAssessmentEditPublishBiddersListAuthorization]
        public ActionResult PublishBiddersList(Nullable<ProcedureAssessmentEditPerspectiveEnum> perspective)
        {
            ActionResult operationResult = new EmptyResult();

            if (this.HasCreditsToPerformAction("ProcedureAssessmentEdit.PublishBiddersList"))
            {
                if (this.ExecuteBeforeActionMetaAction("PublishBiddersList"))
                {
                    operationResult = this.PublishBiddersListInternal();

                    this.ExecuteAfterActionMetaAction("PublishBiddersList");

                    if (this.IsActionSuccesful())
                    {
                        // The credit key mirrors the action name, so the charge for this action is
                        // kept separate from the other actions.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureAssessmentEdit.PublishBiddersList", "ProcedureAssessmentEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("PublishBiddersList");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        operationResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    operationResult = View(this.ViewName, this.Model);
                }
            }
            return operationResult;
        }

        /// <summary>
        /// Base implementation only rebuilds elements and view actions and renders the view.
        /// </summary>
        protected virtual ActionResult PublishBiddersListInternal()
        {
            InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }

        #endregion

        #region MvcAction: PublishBiddersRepliesList

        /// <summary>
        /// Same pattern as PublishBiddersList, with its own authorization attribute and credit key.
        /// It takes only the perspective and keeps no model-storage step.
        /// </summary>
        [AlneDex.BLTemplate.Mvc.Tendering.Controllers.ProcedureAssessmentEditPublishBiddersRepliesListAuthorization]
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult PublishBiddersRepliesList(Nullable<ProcedureAssessmentEditPerspectiveEnum> perspective)
        {
            ActionResult operationResult = new EmptyResult();

            if (this.HasCreditsToPerformAction("ProcedureAssessmentEdit.PublishBiddersRepliesList"))
            {
                if (this.ExecuteBeforeActionMetaAction("PublishBiddersRepliesList"))
                {
                    operationResult = this.PublishBiddersRepliesListInternal();

                    this.ExecuteAfterActionMetaAction("PublishBiddersRepliesList");

                    if (this.IsActionSuccesful())
                    {
                        // Charged only when IsActionSuccesful reports success after the
                        // after-action meta action has run.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureAssessmentEdit.PublishBiddersRepliesList", "ProcedureAssessmentEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("PublishBiddersRepliesList");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        operationResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    operationResult = View(this.ViewName, this.Model);
                }
            }
            return operationResult;
        }

        /// <summary>
        /// Renders the current model as it stands; any changes must come from an override or from
        /// the meta actions.
        /// </summary>
        protected virtual ActionResult PublishBiddersRepliesListInternal()
        {
            InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }

        #endregion

        #region MvcAction: SetCurrentSelection

        /// <summary>
        /// Moves the selection to an envelope and phase. It stores the envelope id, envelope index
        /// and phase index, each of which may be null, before the optional hook and context URL
        /// refresh.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SetCurrentSelection(Nullable<ProcedureAssessmentEditPerspectiveEnum> perspective, Nullable<long> envelopeId, Nullable<int> envelopeIndex, Nullable<int> phaseIndex)
        {
            _setCurrentSelectionEnvelopeId = envelopeId;
            _setCurrentSelectionEnvelopeIndex = envelopeIndex;
            _setCurrentSelectionPhaseIndex = phaseIndex;

            // The hook runs before UpdateCurrentContextUrl, so any selection it applies to the
            // model is already in place when the context URL is refreshed.
            if (this.ModelStorageEnabled)
            {
                this.ProcessSetCurrentSelectionBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            ActionResult operationResult = new EmptyResult();

            if (this.HasCreditsToPerformAction("ProcedureAssessmentEdit.SetCurrentSelection"))
            {
                if (this.ExecuteBeforeActionMetaAction("SetCurrentSelection"))
                {
                    // Runs only when credits are available and the before-action meta action
                    // allowed it.
                    operationResult = this.SetCurrentSelectionInternal();

                    this.ExecuteAfterActionMetaAction("SetCurrentSelection");

                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureAssessmentEdit.SetCurrentSelection", "ProcedureAssessmentEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SetCurrentSelection");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        operationResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    operationResult = View(this.ViewName, this.Model);
                }
            }
            return operationResult;
        }

        /// <summary>
        /// Always renders, with no redirect check, so the hook or an override must set the
        /// selection before this point for it to be shown.
        /// </summary>
        protected virtual ActionResult SetCurrentSelectionInternal()
        {
            InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Overridable hook for applying the stored envelope and phase values to the model; the
        /// base version changes nothing.
        /// </summary>
        protected virtual void ProcessSetCurrentSelectionBoundArguments()
        {
        }

        #endregion

        #region MvcAction: OnMainFormEditionCommited

        /// <summary>
        /// Called with the key of a popup's model. It stores the key, runs the bound-argument hook
        /// when model storage is enabled, and then passes through the common pipeline.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnMainFormEditionCommited(Nullable<ProcedureAssessmentEditPerspectiveEnum> perspective, string popupModelKey)
        {
            _onMainFormEditionCommitedPopupModelKey = popupModelKey;

            if (this.ModelStorageEnabled)
            {
                // Only the key is stored here; resolving the popup model from it is left to the
                // hook or to an override.
                this.ProcessOnMainFormEditionCommitedBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            ActionResult operationResult = new EmptyResult();

            if (this.HasCreditsToPerformAction("ProcedureAssessmentEdit.OnMainFormEditionCommited"))
            {
                if (this.ExecuteBeforeActionMetaAction("OnMainFormEditionCommited"))
                {
                    operationResult = this.OnMainFormEditionCommitedInternal();

                    this.ExecuteAfterActionMetaAction("OnMainFormEditionCommited");

                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureAssessmentEdit.OnMainFormEditionCommited", "ProcedureAssessmentEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OnMainFormEditionCommited");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        operationResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    operationResult = View(this.ViewName, this.Model);
                }
            }
            return operationResult;
        }

        /// <summary>
        /// The base version re-renders the screen without reading the stored popup key.
        /// </summary>
        protected virtual ActionResult OnMainFormEditionCommitedInternal()
        {
            InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Empty in the base class; an override can use _onMainFormEditionCommitedPopupModelKey to
        /// bring the popup's result into the model.
        /// </summary>
        protected virtual void ProcessOnMainFormEditionCommitedBoundArguments()
        {
        }

        #endregion

        #region MvcAction: OnReplyAssessmentCommited

        /// <summary>
        /// Same flow as OnMainFormEditionCommited, with its key kept in its own field and charged
        /// under its own credit key.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnReplyAssessmentCommited(Nullable<ProcedureAssessmentEditPerspectiveEnum> perspective, string popupModelKey)
        {
            _onReplyAssessmentCommitedPopupModelKey = popupModelKey;

            if (this.ModelStorageEnabled)
            {
                this.ProcessOnReplyAssessmentCommitedBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            ActionResult operationResult = new EmptyResult();

            if (this.HasCreditsToPerformAction("ProcedureAssessmentEdit.OnReplyAssessmentCommited"))
            {
                if (this.ExecuteBeforeActionMetaAction("OnReplyAssessmentCommited"))
                {
                    operationResult = this.OnReplyAssessmentCommitedInternal();

                    this.ExecuteAfterActionMetaAction("OnReplyAssessmentCommited");

                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureAssessmentEdit.OnReplyAssessmentCommited", "ProcedureAssessmentEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OnReplyAssessmentCommited");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        operationResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    operationResult = View(this.ViewName, this.Model);
                }
            }
            return operationResult;
        }

        /// <summary>
        /// The base version re-renders the screen with elements and view actions rebuilt and does
        /// not read the stored key.
        /// </summary>
        protected virtual ActionResult OnReplyAssessmentCommitedInternal()
        {
            InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Overridable hook for applying the committed reply assessment to the model before the
        /// context URL is refreshed.
        /// </summary>
        protected virtual void ProcessOnReplyAssessmentCommitedBoundArguments()
        {
        }

        #endregion

        #region MvcAction: OpenOriginalDivision

        /// <summary>
        /// Takes an optional document id, stores it, and runs the hook and context URL refresh
        /// under model storage before the credit and meta-action pipeline.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OpenOriginalDivision(Nullable<ProcedureAssessmentEditPerspectiveEnum> perspective, Nullable<long> documentId)
        {
            _openOriginalDivisionDocumentId = documentId;

            if (this.ModelStorageEnabled)
            {
                this.ProcessOpenOriginalDivisionBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            ActionResult operationResult = new EmptyResult();

            if (this.HasCreditsToPerformAction("ProcedureAssessmentEdit.OpenOriginalDivision"))
            {
                if (this.ExecuteBeforeActionMetaAction("OpenOriginalDivision"))
                {
                    operationResult = this.OpenOriginalDivisionInternal();

                    this.ExecuteAfterActionMetaAction("OpenOriginalDivision");

                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureAssessmentEdit.OpenOriginalDivision", "ProcedureAssessmentEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OpenOriginalDivision");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        operationResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    operationResult = View(this.ViewName, this.Model);
                }
            }
            return operationResult;
        }

        /// <summary>
        /// The base version renders the current view; it does not read the stored document id.
        /// </summary>
        protected virtual ActionResult OpenOriginalDivisionInternal()
        {
            InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Empty hook; an override receives the stored document id through
        /// _openOriginalDivisionDocumentId.
        /// </summary>
        protected virtual void ProcessOpenOriginalDivisionBoundArguments()
        {
        }

        #endregion

        #region MvcAction: SelectUnselectDoc

        /// <summary>
        /// Selects or unselects a document within an envelope. Both ids are optional and stored
        /// before the hook runs, and the rest follows the shared credit, meta-action and rendering
        /// pipeline.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectUnselectDoc(Nullable<ProcedureAssessmentEditPerspectiveEnum> perspective, Nullable<long> envelopeId, Nullable<long> docId)
        {
            _selectUnselectDocEnvelopeId = envelopeId;
            _selectUnselectDocDocId = docId;

            if (this.ModelStorageEnabled)
            {
                // Runs against the existing Model when storage is enabled, before the context URL
                // is refreshed.
                this.ProcessSelectUnselectDocBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            ActionResult operationResult = new EmptyResult();

            if (this.HasCreditsToPerformAction("ProcedureAssessmentEdit.SelectUnselectDoc"))
            {
                if (this.ExecuteBeforeActionMetaAction("SelectUnselectDoc"))
                {
                    operationResult = this.SelectUnselectDocInternal();

                    this.ExecuteAfterActionMetaAction("SelectUnselectDoc");

                    if (this.IsActionSuccesful())
                    {
                        // The charge happens only after success, under
                        // "<ScreenCode>.ProcedureAssessmentEdit.SelectUnselectDoc".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureAssessmentEdit.SelectUnselectDoc", "ProcedureAssessmentEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SelectUnselectDoc");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        operationResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Without credits the selection is never applied; full requests get the view back
                // with the message and Ajax requests get an EmptyResult.
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    operationResult = View(this.ViewName, this.Model);
                }
            }
            return operationResult;
        }

        #endregion

        #endregion
    }
}
