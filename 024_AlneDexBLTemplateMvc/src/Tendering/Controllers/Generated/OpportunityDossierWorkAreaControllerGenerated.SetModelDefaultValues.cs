/*
 * Serves the opportunity dossier work area screen through GET actions (Index, CreateReply,
 * CreateBudget, CreateMessage, CreateAwardObjectionMessage, AcceptNegotiationInvite) and one form
 * post (CopyReply). Every action stores its arguments in instance fields, runs its bound-argument
 * hook when model storage is enabled, and then takes the same gated path: a credits check, a
 * before-action meta action, the overridable Internal method, an after-action meta action, and
 * crediting the view action only when IsActionSuccesful reports success. Index alone builds a
 * fresh model, in a fixed order: InitializeModelAttributes, then ProcessIndexBoundArguments, then
 * SetModelDefaultValues. The page id, package id and hyperlink are derived from the model's
 * perspective and InitAction.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Text;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Util;
using Fenlalio.CommonLibrary.MvcBase.Menu;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Modals;

using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;

using Fenlalio.ReferenceData.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
    /// <summary>
    ///
    /// Controller class for ScreenApplication.
    /// The controller allows management of View Actions for OpportunityDossierWorkArea.
    /// Index is the default controller action.
    ///
    /// </summary>
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
    {
        #region Model Overrides

        /// <summary>
        /// Sets default value for the model and value nodes held by the model
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default applies only while the node has no value, so anything set earlier is
            // kept. In Index that includes values set by ProcessIndexBoundArguments, because that
            // hook runs before this method.
            if (!Model.UsingTeams.HasValue)
            {
                Model.UsingTeams.Value = false;
            }
            if (!Model.CreateTeamAutomatically.HasValue)
            {
                Model.CreateTeamAutomatically.Value = false;
            }
            if (!Model.HasAccessToManageTeam.HasValue)
            {
                Model.HasAccessToManageTeam.Value = false;
            }
            if (!Model.HasNegotiationNotice.HasValue)
            {
                Model.HasNegotiationNotice.Value = false;
            }
            // Unlike the flag nodes around it, the wall filter defaults to an enum member: an
            // unset SelectedFilter becomes WallFiltersDataContract.Timeline.
            if (!Model.SelectedFilter.HasValue)
            {
                Model.SelectedFilter.Value = WallFiltersDataContract.Timeline;
            }
            if (!Model.IsCreateReplyActionAvailable.HasValue)
            {
                Model.IsCreateReplyActionAvailable.Value = false;
            }
            if (!Model.HasNegotiationAuction.HasValue)
            {
                Model.HasNegotiationAuction.Value = false;
            }
            if (!Model.ShowEAuctionWidget.HasValue)
            {
                Model.ShowEAuctionWidget.Value = false;
            }
            // Seven of the boolean flags default to false; only this one and CanChangeTeam below
            // default to true.
            if (!Model.IsCreateErrorsAndOmissionsAvailable.HasValue)
            {
                Model.IsCreateErrorsAndOmissionsAvailable.Value = true;
            }
            if (!Model.CanChangeTeam.HasValue)
            {
                Model.CanChangeTeam.Value = true;
            }
        }

        /// <summary>
        /// Sets default value after model attributes of a node already set or have default values (for more complex initial values)
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // These assignments run unconditionally, so any value the nodes held before is
            // replaced by a fresh instance. Index calls this before SetModelDefaultValues, which
            // means these nodes start out empty on every new model.
            Model.SelectedDocsIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
            // Only the selected-documents node gets InitializeChildNodes here. The three message
            // collections and the two model objects below are just constructed.
            Model.SelectedDocsIds.Value.InitializeChildNodes();
            // Clarifications, ErrorsAndOmissions and Objections share one node type, a tree node
            // of message-box query result rows, and each gets its own separate instance.
            Model.Clarifications.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
            Model.ErrorsAndOmissions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
            Model.Objections.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
            Model.CurrentContractNotice.Value = new ContractNoticeRefModel();
            Model.CurrentDetails.Value = new WallDetailsModel();
        }

        #endregion Model Overrides

        #region View Action CopyReply

        public ActionResult CopyReply(FormCollection frmData)
        {

            // When model storage is off and no model exists yet, one is built first, so that
            // UpdateValueNodes has a model to write the posted values into.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }

            // The posted form values are applied to the model's value nodes before any check runs,
            // so even a refused action re-renders the view with what the user submitted.
            this.UpdateValueNodes(frmData);
            // Reads uniqueIdentifier straight from the request form rather than from frmData.
            // Convert.ToString on a string returns it unchanged, so a missing field leaves the
            // stored identifier null.
            this._copyReplyUniqueIdentifier = Convert.ToString(this.Request.Form["uniqueIdentifier"]);


            MainFormUpdateReferenceDataVersionNorm();

            // EmptyResult is the fallback, and it survives only for Ajax requests refused by the
            // credits check or the before-action meta action.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunityDossierWorkArea.CopyReply"))
            {
                // A false return from the before-action meta action skips CopyReplyInternal, the
                // after-action meta action and the crediting alike.
                if (ExecuteBeforeActionMetaAction("CopyReply"))
                {
                    result = CopyReplyInternal(frmData);
                    // The after-action meta action runs whatever the Internal method returned;
                    // only the crediting below depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("CopyReply");

                    if (IsActionSuccesful())
                    {
                        // Crediting happens after the result has been built, so a failed action
                        // produces a view but charges no view action.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkArea.CopyReply", "OpportunityDossierWorkArea", "BusinessLine");
                    }
                }
                else
                {
                    // A message is queued instead of running the action. Non-Ajax requests then
                    // get the full view with that message, while Ajax requests get EmptyResult.
                    AddExecuteBeforeActionFailedMessage("CopyReply");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // This branch runs when HasCreditsToPerformAction returns false. It mirrors the
                // meta-action failure branch, differing only in the message that is added.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Contains the main logic of the action to be performed: CopyReply
        /// </summary>
        /// <param name="frmData">form posted</param>
        protected virtual ActionResult CopyReplyInternal(FormCollection frmData)
        {
            // The default CopyReply logic only prepares the screen elements and re-renders the
            // current view with the already updated model.
            this.InitializeElements();
            return View(ViewName, Model);
        }

        #endregion View Action CopyReply


        #region Main Form Initialization


        /// <summary>
        /// Fills the model from its form model attributes. 
        /// </summary>
        /// <param name="frmData">The posted form with UniqueIdentifier information.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        #endregion Main Form Initialization


        #region Widgets Form Initialization


        /// <summary>
        /// Fills the model from the attributes in its form model which appear in this screen.
        /// </summary>
        /// <param name="frmData">The posted form with UniqueIdentifier information.</param>
        public virtual void FillModelWithWidgetsFormFormData(FormCollection frmData)
        {
        }

        private void WidgetsFormUpdateReferenceDataVersionNorm()
        {
        }

        private void WidgetsFormExtensibleAttributesUpdate()
        {
        }

        #endregion Widgets Form Initialization

        #region Initialization

        /// <summary>
        /// Model instance initializer.
        /// </summary>
        /// <returns></returns>
        protected override OpportunityDossierWorkAreaModel CreateModel()
        {
            // Used when the base class needs a model. It passes _currentPerspective unchanged,
            // whereas Index builds its model directly with a DefaultPerspective fallback.
            return new OpportunityDossierWorkAreaModel(OpportunityDossierWorkAreaInitActionEnum.Index, _currentPerspective);
        }

        #endregion Initialization

        #region View Action Index

        /// <summary>
        /// Index is the only action that creates a new model, so calling it resets the screen state
        /// whenever model storage is enabled.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string docUniqueIdentifier, long? id)
        {
            // The arguments are kept on the controller instance so that the overridable steps
            // running later in this request can read them.
            this._indexDocUniqueIdentifier = docUniqueIdentifier;
            this._indexId = id;

            if (this.ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // When _currentPerspective is null the model gets DefaultPerspective, which is the
                // only perspective GetPageId and GetPackageId map to ids.
                Model = new OpportunityDossierWorkAreaModel(OpportunityDossierWorkAreaInitActionEnum.Index, _currentPerspective ?? OpportunityDossierWorkAreaPerspectiveEnum.DefaultPerspective);
                AfterModelInstanciation();
                // This order matters. Attribute nodes are created first, the bound-argument hook
                // may then set values, and SetModelDefaultValues fills only what is still unset.
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();

                this.UpdateCurrentContextUrl();
            }

            // The model built above is kept even when the checks below refuse the action, so a
            // non-Ajax refusal still renders this fresh model.
            ActionResult result = new EmptyResult();
            // Same gating as the other actions: credits, then the before-action meta action, then
            // IndexInternal, then the after-action meta action and crediting on success.
            if (HasCreditsToPerformAction("OpportunityDossierWorkArea.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");

                    if (IsActionSuccesful())
                    {
                        // The credited name is ScreenCode followed by
                        // ".OpportunityDossierWorkArea.Index", while the credits check above used
                        // the name without the prefix.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkArea.Index", "OpportunityDossierWorkArea", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    // A full view is returned only for normal page requests. An Ajax caller
                    // receives EmptyResult together with the queued message.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Reached when HasCreditsToPerformAction returns false. The model has already been
                // built and defaulted at this point.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Internal action which controls the Index action.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // InitModel runs before any flag is inspected, so the redirect and avoid flags below
            // reflect whatever it set.
            this.InitModel();

            // A pending redirect returns EmptyResult at once, skipping element and view-action
            // initialization as well as rendering.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // When AvoidInitializingElements is set, neither InitializeElements nor
            // InitializeViewActions runs, yet the view can still render below.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                InitializeViewActions();
            }

            // When AvoidRender is set, the action returns EmptyResult even though elements may
            // have been initialized.
            if (!this.AvoidRender)
            {
                return View(ViewName, Model);
            }

            // Reached only when rendering is suppressed; callers treat this like the redirect case
            // and write no view.
            return new EmptyResult();
        }

        /// <summary>
        /// Allows additional processing of the Controller view action arguments, specifically to initialize view actions to the model.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
        }

        /// <summary>
        /// Gets the hyperlink to the current page (Index action).
        /// </summary>
        /// <returns>The hyperlink string.</returns>
        protected virtual string GetIndexHyperLink()
        {
            // The link is relative, with no leading slash, and the perspective is its only query
            // parameter; docUniqueIdentifier and id are not added.
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("Tendering/OpportunityDossierWorkArea/Index");
            // AppendFormat writes the enum member's name, so DefaultPerspective yields
            // "Tendering/OpportunityDossierWorkArea/Index?Perspective=DefaultPerspective".
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return hyperLink.ToString();
        }

        #endregion View Action Index

        #region Other

        protected override string GetHyperLink()
        {
            // Stays null when there is no model or when InitAction is anything other than Index.
            string hyperLink = null;

            if (Model != null)
            {
                // Index is the only init action mapped here, so the link always points back to the
                // Index action.
                switch (Model.InitAction)
                {
                    case OpportunityDossierWorkAreaInitActionEnum.Index:
                        hyperLink = GetIndexHyperLink();
                        break;
                }
            }

            return hyperLink;
        }

        protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case OpportunityDossierWorkAreaPerspectiveEnum.DefaultPerspective:
                        pageId = "10005420";
                        break;
                }
            }
            else
            {
                // With no model, the page id falls back to the DefaultPerspective value rather
                // than null.
                pageId = "10005420";
            }
            return pageId;
        }

        protected override string GetPackageId()
        {
            // Unlike GetPageId there is no fallback here: with no model, or with any perspective
            // other than DefaultPerspective, the result is null.
            string packageId = null;
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case OpportunityDossierWorkAreaPerspectiveEnum.DefaultPerspective:
                        packageId = "tendering.10005420";
                        break;
                }
            }
            return packageId;
        }

        #endregion Other

        #region View Action CreateReply

        /// <summary>
        /// This action carries an authorization attribute, as CreateMessage does; the other GET
        /// actions here have none.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        [OpportunityDossierWorkAreaCreateReplyAuthorization()]
        public ActionResult CreateReply()
        {
            // CreateReply takes no arguments and does not touch model storage or the context URL;
            // it goes straight to the gated execution path.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunityDossierWorkArea.CreateReply"))
            {
                if (ExecuteBeforeActionMetaAction("CreateReply"))
                {
                    result = CreateReplyInternal();
                    ExecuteAfterActionMetaAction("CreateReply");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkArea.CreateReply", "OpportunityDossierWorkArea", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CreateReply");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Contains the main logic of the action to be performed: CreateReply
        /// </summary>
        protected virtual ActionResult CreateReplyInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        #endregion View Action CreateReply

        #region View Action CreateBudget

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CreateBudget(string prevCtxLbl)
        {
            // Stored before the model-storage check, so the value is available even when the
            // bound-argument hook is skipped.
            this._createBudgetPrevCtxLbl = prevCtxLbl;

            // With model storage on, the existing model is reused rather than rebuilt as in Index;
            // only the hook and the context URL update run.
            if (this.ModelStorageEnabled)
            {
                this.ProcessCreateBudgetBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunityDossierWorkArea.CreateBudget"))
            {
                if (ExecuteBeforeActionMetaAction("CreateBudget"))
                {
                    result = CreateBudgetInternal();
                    ExecuteAfterActionMetaAction("CreateBudget");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkArea.CreateBudget", "OpportunityDossierWorkArea", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CreateBudget");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Contains the main logic of the action to be performed: CreateBudget
        /// </summary>
        protected virtual ActionResult CreateBudgetInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Allows additional processing of the Controller view action arguments, specifically to initialize view actions to the model.
        /// </summary>
        protected virtual void ProcessCreateBudgetBoundArguments()
        {
        }

        #endregion View Action CreateBudget

        #region View Action CreateMessage

        /// <summary>
        /// Authorization is checked by this attribute before the action body runs, so the argument
        /// fields are set only for requests that pass it.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        [OpportunityDossierWorkAreaCreateMessageAuthorization()]
        public ActionResult CreateMessage(string messageBoxName, string uniqueIdentifier, string requestUniqueIdentifier, string pPI, string prevCtxLbl)
        {
            // All five query arguments are kept as fields for ProcessCreateMessageBoundArguments
            // and CreateMessageInternal. Any that are absent from the query string bind as null.
            this._createMessageMessageBoxName = messageBoxName;
            this._createMessageUniqueIdentifier = uniqueIdentifier;
            this._createMessageRequestUniqueIdentifier = requestUniqueIdentifier;
            this._createMessagePPI = pPI;
            this._createMessagePrevCtxLbl = prevCtxLbl;

            // The hook and the context URL update run only with model storage enabled. Otherwise
            // the stored arguments are just available to the Internal method.
            if (this.ModelStorageEnabled)
            {
                this.ProcessCreateMessageBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunityDossierWorkArea.CreateMessage"))
            {
                if (ExecuteBeforeActionMetaAction("CreateMessage"))
                {
                    result = CreateMessageInternal();
                    ExecuteAfterActionMetaAction("CreateMessage");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkArea.CreateMessage", "OpportunityDossierWorkArea", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CreateMessage");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Contains the main logic of the action to be performed: CreateMessage
        /// </summary>
        protected virtual ActionResult CreateMessageInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Allows additional processing of the Controller view action arguments, specifically to initialize view actions to the model.
        /// </summary>
        protected virtual void ProcessCreateMessageBoundArguments()
        {
        }

        #endregion View Action CreateMessage

        #region View Action CreateAwardObjectionMessage

        /// <summary>
        /// Follows the same pattern as CreateBudget: store the arguments, run the hook when storage
        /// is enabled, then take the credits and meta-action gates.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CreateAwardObjectionMessage(string awardUniqueIdentifier, string prevCtxLbl)
        {
            // The award identifier is stored as received; nothing here checks it for null or
            // empty.
            this._createAwardObjectionMessageAwardUniqueIdentifier = awardUniqueIdentifier;
            this._createAwardObjectionMessagePrevCtxLbl = prevCtxLbl;

            if (this.ModelStorageEnabled)
            {
                this.ProcessCreateAwardObjectionMessageBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunityDossierWorkArea.CreateAwardObjectionMessage"))
            {
                if (ExecuteBeforeActionMetaAction("CreateAwardObjectionMessage"))
                {
                    result = CreateAwardObjectionMessageInternal();
                    ExecuteAfterActionMetaAction("CreateAwardObjectionMessage");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkArea.CreateAwardObjectionMessage", "OpportunityDossierWorkArea", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CreateAwardObjectionMessage");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Contains the main logic of the action to be performed: CreateAwardObjectionMessage
        /// </summary>
        protected virtual ActionResult CreateAwardObjectionMessageInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Allows additional processing of the Controller view action arguments, specifically to initialize view actions to the model.
        /// </summary>
        protected virtual void ProcessCreateAwardObjectionMessageBoundArguments()
        {
        }

        #endregion View Action CreateAwardObjectionMessage

        #region View Action AcceptNegotiationInvite

        /// <summary>
        /// Despite its name, this is a GET action whose default logic only re-renders the view.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AcceptNegotiationInvite(string negotiationReplyUniqueIdentifier)
        {
            // Kept for ProcessAcceptNegotiationInviteBoundArguments and
            // AcceptNegotiationInviteInternal, which are the places an override would act on the
            // invite.
            this._acceptNegotiationInviteNegotiationReplyUniqueIdentifier = negotiationReplyUniqueIdentifier;

            if (this.ModelStorageEnabled)
            {
                this.ProcessAcceptNegotiationInviteBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            // Uses the same credits and meta-action gating as the other actions, with
            // "OpportunityDossierWorkArea.AcceptNegotiationInvite" as the checked name.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunityDossierWorkArea.AcceptNegotiationInvite"))
            {
                if (ExecuteBeforeActionMetaAction("AcceptNegotiationInvite"))
                {
                    result = AcceptNegotiationInviteInternal();
                    ExecuteAfterActionMetaAction("AcceptNegotiationInvite");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkArea.AcceptNegotiationInvite", "OpportunityDossierWorkArea", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AcceptNegotiationInvite");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Contains the main logic of the action to be performed: AcceptNegotiationInvite
        /// </summary>
        protected virtual ActionResult AcceptNegotiationInviteInternal()
        {
            // The default Internal body is identical to the other create actions: prepare the
            // elements and view actions, then render the current view with the existing model.
            this.InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Allows additional processing of the Controller view action arguments, specifically to initialize view actions to the model.
        /// </summary>
        protected virtual void ProcessAcceptNegotiationInviteBoundArguments()
        {
        }

        #endregion View Action AcceptNegotiationInvite

    }
}
