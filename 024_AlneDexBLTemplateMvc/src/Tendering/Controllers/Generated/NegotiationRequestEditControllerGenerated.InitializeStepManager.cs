/*
 * Handles the actions of the negotiation request edit screen. Save, ChangeDocState and
 * AddRoundToAuction receive posted form data, while Update, View, InvitesKnownSelect and
 * ReplyToLot receive a single argument. Every action takes the same path: it makes sure a model
 * exists, applies the posted values or bound arguments and, for Save and ChangeDocState,
 * validates. It then checks credits and runs the before meta action. A virtual method ending in
 * Internal builds the result, the after meta action runs, and a credit view is recorded only when
 * the action succeeded. Update and View rebuild the model in a fixed order when model storage is
 * enabled, and GetHyperLink, GetPageId and GetPackageId derive identifiers from the model's init
 * action and perspective.
 */
using System;
using System.Text;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationRequestEditModel>
    {
        /// <summary>
        /// Replaces any existing step manager with a new one holding three steps, registered
        /// through AddStep in the order participants, questionnaire, rules. Update and View call it
        /// right after the model is created and before InitializeModelAttributes, so the steps
        /// exist before attributes, bound arguments and defaults are applied.
        /// </summary>
        public virtual void InitializeStepManager()
        {
            Model.StepManager = new MVCStepManager();
            // The manager keeps a reference back to the model that owns it, so the model and its
            // step manager point at each other.
            Model.StepManager.Model = Model;
            Model.StepManager.AddStep(new MVCStep()
            {
                Id = "stpParticipants"
            });
            Model.StepManager.AddStep(new MVCStep()
            {
                Id = "stpQuestionnaireStep"
            });
            Model.StepManager.AddStep(new MVCStep()
            {
                Id = "stpRules"
            });
        }

        /// <summary>
        /// Runs after the save authorization attribute, binds the posted values, validates, and
        /// then passes through the credit and meta-action gates to SaveInternal. When validation
        /// fails, an Ajax caller gets an empty response and any other caller gets the form again
        /// with the model's messages. When a gate fails, the matching message is added and the same
        /// Ajax or full-page split applies.
        /// </summary>
        [NegotiationRequestEditSaveAuthorization]
        public ActionResult Save(FormCollection frmData)
        {
            // Without model storage there may be no model yet, so one is built here before the
            // posted values are written into it; with storage enabled the existing model is used
            // as it is.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }

            // [UpdateValueNodes(frmData)]
            UpdateValueNodes(frmData);

            // [MainFormUpdateReferenceDataVersionNorm]
            MainFormUpdateReferenceDataVersionNorm();
            // Validation runs only if the model is still valid after binding; a model already
            // flagged invalid goes straight to the failure branch below.
            if (Model.IsValid)
            {
                // OpenValidationContext
                using (NodeValidationContext ___validationContext___ = new NodeValidationContext())
                {
                    // Prevalidate extended properties
                    // [AddValidationNodesForSave]
                    ___validationContext___.AddNode(Model.CurrentNegotiationRequest.Value.NegotiationEndDate);
                    ___validationContext___.AddNode(Model.CurrentNegotiationRequest.Value.NegotiationReplyOpenDate);
                    ___validationContext___.AddNode(Model.Auction.Value.MinimumPercentage);
                    ___validationContext___.AddNode(Model.Auction.Value.MaximumPercentage);
                    // Subclasses add further nodes here, after the fixed four and before the
                    // model-level Validate runs.
                    AddValidationNodesForSave();
                    // Old Validate
                    bool ___isInvalid___ = !Model.Validate();
                    // The per-node checks run only when Model.Validate succeeded, and only in that
                    // case is IsValid reassigned at the end of this block.
                    if (!___isInvalid___)
                    {
                        // CloseValidationContext
                        foreach (INode node in ___validationContext___.Nodes)
                        {
                            bool result = node.Validate();
                            // A node counts as failing only when Validate returns false and it
                            // carries a message collection. Every node is checked, so messages
                            // from several fields collect in one pass: if the end date and the
                            // maximum percentage both fail, both sets of messages are added to the
                            // model and IsValid becomes false.
                            if (!result && node.ValidationMessages != null)
                            {
                                ___isInvalid___ = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        Model.IsValid = !___isInvalid___;
                    }
                }
            }
            if (Model.IsValid)
            {
                // The result starts empty, so a blocked Ajax request returns an empty response
                // while its messages stay on the model.
                ActionResult result = new EmptyResult();
                // The credit key is the screen name joined to the action name, and every action in
                // this class uses the same pattern.
                if (HasCreditsToPerformAction("NegotiationRequestEdit.Save"))
                {
                    if(ExecuteBeforeActionMetaAction("Save"))
                    {
                        result = SaveInternal(frmData);
                        ExecuteAfterActionMetaAction("Save");
                        // A credit view is recorded only after the after meta action has run and
                        // only when the action reports success. Here the screen code is put in
                        // front of the key used in the credit check above.
                        if(IsActionSuccesful())
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".NegotiationRequestEdit.Save", "NegotiationRequestEdit", "BusinessLine");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Save");
                        // Only a full-page request gets the form back; an Ajax request keeps the
                        // empty result.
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
            else
            {
                // Validation failed, so SaveInternal is never reached and the credit and
                // meta-action gates are skipped.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
            }
        }

        /// <summary>
        /// The default save step rebuilds the form's elements and renders the form again;
        /// subclasses can override it to return a different result.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook called while the save validation context is open; nodes added here are
        /// validated together with the fixed four.
        /// </summary>
        protected virtual void AddValidationNodesForSave()
        {
        }

        /// <summary>
        /// Follows the same path as Save (bind, validate, gate, render) with its own credit key,
        /// meta-action name and validation hook, but carries no authorization attribute.
        /// </summary>
        public ActionResult ChangeDocState(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // [UpdateValueNodes(frmData)]
            UpdateValueNodes(frmData);

            // [StoreChangeDocStateComplexArguments]
            _changeDocStateViewModelsDataJSONStringBusinessItemValues = Convert.ToString(Request.Form["viewModelsDataJSONStringBusinessItemValues"]);
            _changeDocStateViewModelsDataJSONPricelistLineValues = Convert.ToString(Request.Form["viewModelsDataJSONPricelistLineValues"]);

            // [MainFormUpdateReferenceDataVersionNorm]
            MainFormUpdateReferenceDataVersionNorm();
            // Same validation as Save: the fixed four nodes plus the hook, with the node checks
            // run only after Model.Validate succeeds.
            if (Model.IsValid)
            {
                // OpenValidationContext
                using (NodeValidationContext ___validationContext___ = new NodeValidationContext())
                {
                    // Prevalidate extended properties
                    // [AddValidationNodesForChangeDocState]
                    ___validationContext___.AddNode(Model.CurrentNegotiationRequest.Value.NegotiationEndDate);
                    ___validationContext___.AddNode(Model.CurrentNegotiationRequest.Value.NegotiationReplyOpenDate);
                    ___validationContext___.AddNode(Model.Auction.Value.MinimumPercentage);
                    ___validationContext___.AddNode(Model.Auction.Value.MaximumPercentage);
                    AddValidationNodesForChangeDocState();
                    // Old Validate
                    bool ___isInvalid___ = !Model.Validate();
                    if (!___isInvalid___)
                    {
                        // CloseValidationContext
                        foreach (INode node in ___validationContext___.Nodes)
                        {
                            bool result = node.Validate();
                            if (!result && node.ValidationMessages != null)
                            {
                                ___isInvalid___ = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        Model.IsValid = !___isInvalid___;
                    }
                }
            }
            if (Model.IsValid)
            {
                ActionResult result = new EmptyResult();
                if (HasCreditsToPerformAction("NegotiationRequestEdit.ChangeDocState"))
                {
                    if(ExecuteBeforeActionMetaAction("ChangeDocState"))
                    {
                        result = ChangeDocStateInternal(frmData);
                        ExecuteAfterActionMetaAction("ChangeDocState");
                        if(IsActionSuccesful())
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".NegotiationRequestEdit.ChangeDocState", "NegotiationRequestEdit", "BusinessLine");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("ChangeDocState");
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
            else
            {
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
            }
        }

        /// <summary>
        /// Default step renders the form again after rebuilding its elements; overrides can use the
        /// JSON fields stored above.
        /// </summary>
        protected virtual ActionResult ChangeDocStateInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook for extra nodes in the ChangeDocState validation context.
        /// </summary>
        protected virtual void AddValidationNodesForChangeDocState()
        {
        }

        /// <summary>
        /// Binds the posted form but has no validation step, so AddRoundToAuctionInternal is
        /// reached whenever the credit and before meta-action gates pass.
        /// </summary>
        public ActionResult AddRoundToAuction(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // [UpdateValueNodes(frmData)]
            UpdateValueNodes(frmData);

            // [MainFormUpdateReferenceDataVersionNorm]
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("NegotiationRequestEdit.AddRoundToAuction"))
            {
                if(ExecuteBeforeActionMetaAction("AddRoundToAuction"))
                {
                    result = AddRoundToAuctionInternal(frmData);
                    ExecuteAfterActionMetaAction("AddRoundToAuction");
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".NegotiationRequestEdit.AddRoundToAuction", "NegotiationRequestEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AddRoundToAuction");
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
        /// Default step only rebuilds elements and renders the form.
        /// </summary>
        protected virtual ActionResult AddRoundToAuctionInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty virtual hook that subclasses can override.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Private and empty, yet Save, ChangeDocState and AddRoundToAuction call it after binding,
        /// so as written that step changes nothing.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Builds the model from the init action and perspective held in the current fields; when
        /// model storage is enabled, Update and View construct the model directly instead.
        /// </summary>
        protected override NegotiationRequestEditModel CreateModel()
        {
            return new NegotiationRequestEditModel(_currentInitAction, _currentPerspective);
        }

        /// <summary>
        /// Stores the document identifier in a field for later steps. With model storage enabled it
        /// builds a new model with the Update init action and the current perspective, falling back
        /// to the Update perspective when none is set.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Update(string docUniqueIdentifier)
        {
            _updateDocUniqueIdentifier = docUniqueIdentifier;
            // Without model storage no model is built here, and the InitModel call in
            // UpdateInternal is the only setup.
            if (ModelStorageEnabled)
            {
                // The steps run in a fixed order: the hooks around instantiation, the step manager
                // (which needs Model to be set), the attributes, the bound-arguments hook, the
                // defaults and, last, the context URL.
                BeforeModelInstanciation();
                this.Model = new NegotiationRequestEditModel(NegotiationRequestEditInitActionEnum.Update, _currentPerspective ?? NegotiationRequestEditPerspectiveEnum.Update);
                AfterModelInstanciation();
                InitializeStepManager();
                InitializeModelAttributes();

                ProcessUpdateBoundArguments();

                SetModelDefaultValues();

                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            // Update has no validation, so once the model is in place it goes straight to the
            // credit and meta-action gates.
            if (HasCreditsToPerformAction("NegotiationRequestEdit.Update"))
            {
                if(ExecuteBeforeActionMetaAction("Update"))
                {
                    result = UpdateInternal();
                    ExecuteAfterActionMetaAction("Update");
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".NegotiationRequestEdit.Update", "NegotiationRequestEdit", "BusinessLine");
                    }
                }
                else
                {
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
        /// Loads the model through InitModel; if a redirect has started, it returns an empty result
        /// so nothing is rendered. AvoidInitializingElements skips the setup of elements and view
        /// actions, and AvoidRender also ends in an empty result instead of the view.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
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
                return View(ViewName, Model);
            }
            else
            {
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Empty hook that runs between InitializeModelAttributes and SetModelDefaultValues, and
        /// only with model storage enabled.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
        }

        /// <summary>
        /// Builds a relative link whose only query value is the perspective. For example, a model
        /// in the Update perspective gives
        /// Tendering/NegotiationRequestEdit/Update?Perspective=Update, because the enum value is
        /// formatted by its name.
        /// </summary>
        protected virtual String GetUpdateHyperLink()
        {
            StringBuilder urlBuilder = new StringBuilder();
            urlBuilder.Append("Tendering/NegotiationRequestEdit/Update");
            urlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return urlBuilder.ToString();
        }

        /// <summary>
        /// Same pattern as Update, but it stores the identifier in its own field, uses the View
        /// init action and falls back to the View perspective. It also has its own bound-arguments
        /// hook and credit key.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult View(string docUniqueIdentifier)
        {
            _viewDocUniqueIdentifier = docUniqueIdentifier;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                this.Model = new NegotiationRequestEditModel(NegotiationRequestEditInitActionEnum.View, _currentPerspective ?? NegotiationRequestEditPerspectiveEnum.View);
                AfterModelInstanciation();
                InitializeStepManager();
                InitializeModelAttributes();

                ProcessViewBoundArguments();

                SetModelDefaultValues();

                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("NegotiationRequestEdit.View"))
            {
                if(ExecuteBeforeActionMetaAction("View"))
                {
                    result = ViewInternal();
                    ExecuteAfterActionMetaAction("View");
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".NegotiationRequestEdit.View", "NegotiationRequestEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("View");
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
        /// Same steps as UpdateInternal: the redirect check, the optional setup of elements and
        /// view actions, and the optional render.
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
                return View(ViewName, Model);
            }
            else
            {
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Empty hook run before defaults are applied, only with model storage enabled.
        /// </summary>
        protected virtual void ProcessViewBoundArguments()
        {
        }

        /// <summary>
        /// Same link shape as the update link, pointing at the View action.
        /// </summary>
        protected virtual String GetViewHyperLink()
        {
            StringBuilder urlBuilder = new StringBuilder();
            urlBuilder.Append("Tendering/NegotiationRequestEdit/View");
            urlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return urlBuilder.ToString();
        }

        /// <summary>
        /// Picks the link from the model's init action: Update and View each get their own link,
        /// and a missing model or any other init action returns null.
        /// </summary>
        protected override String GetHyperLink()
        {
            String hyperLink = null;
            if(Model!=null)
            {
                if (Model.InitAction == NegotiationRequestEditInitActionEnum.Update)
                {
                    hyperLink = GetUpdateHyperLink();
                }
                else if (Model.InitAction == NegotiationRequestEditInitActionEnum.View)
                {
                    hyperLink = GetViewHyperLink();
                }
            }
            return hyperLink;
        }

        /// <summary>
        /// Maps each of the three perspectives to its own page id. When there is no model, the id
        /// used for the None perspective is returned, while a model with a perspective not listed
        /// here yields null.
        /// </summary>
        protected override String GetPageId()
        {
            String pageId = null;
            if(Model!=null)
            {
                if (Model.CurrentPerspective == NegotiationRequestEditPerspectiveEnum.None)
                {
                    pageId = "10006748";
                }
                else if (Model.CurrentPerspective == NegotiationRequestEditPerspectiveEnum.Update)
                {
                    pageId = "10006757";
                }
                else if (Model.CurrentPerspective == NegotiationRequestEditPerspectiveEnum.View)
                {
                    pageId = "10006766";
                }
            }
            else
            {
                pageId = "10006748";
            }
            return pageId;
        }

        /// <summary>
        /// Each package id is the page id of the same perspective with a tendering prefix. Unlike
        /// GetPageId, a missing model gives null here rather than the None value.
        /// </summary>
        protected override String GetPackageId()
        {
            String packageId = null;
            if(Model!=null)
            {
                if (Model.CurrentPerspective == NegotiationRequestEditPerspectiveEnum.None)
                {
                    packageId = "tendering.10006748";
                }
                else if (Model.CurrentPerspective == NegotiationRequestEditPerspectiveEnum.Update)
                {
                    packageId = "tendering.10006757";
                }
                else if (Model.CurrentPerspective == NegotiationRequestEditPerspectiveEnum.View)
                {
                    packageId = "tendering.10006766";
                }
            }
            return packageId;
        }

        /// <summary>
        /// Stores the nullable flag in a field and, with model storage enabled, lets the
        /// bound-arguments hook act on it. The model is neither rebuilt nor bound to form data
        /// here, and nothing is validated before the gates.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult InvitesKnownSelect(bool? invitesKnown)
        {
            _invitesKnownSelectInvitesKnown = invitesKnown;
            if (ModelStorageEnabled)
            {
                ProcessInvitesKnownSelectBoundArguments();

                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("NegotiationRequestEdit.InvitesKnownSelect"))
            {
                if(ExecuteBeforeActionMetaAction("InvitesKnownSelect"))
                {
                    result = InvitesKnownSelectInternal();
                    ExecuteAfterActionMetaAction("InvitesKnownSelect");
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".NegotiationRequestEdit.InvitesKnownSelect", "NegotiationRequestEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("InvitesKnownSelect");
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
        /// Rebuilds both elements and view actions before rendering, whereas the posted-form
        /// actions rebuild only elements.
        /// </summary>
        protected virtual ActionResult InvitesKnownSelectInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook; overrides can read the flag stored by InvitesKnownSelect.
        /// </summary>
        protected virtual void ProcessInvitesKnownSelectBoundArguments()
        {
        }

        /// <summary>
        /// Same flow as InvitesKnownSelect: the lot identifier goes into a field for the hook and
        /// the internal method, and no model rebuild or validation happens.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ReplyToLot(string lotIdentifier)
        {
            _replyToLotLotIdentifier = lotIdentifier;
            if (ModelStorageEnabled)
            {
                ProcessReplyToLotBoundArguments();

                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("NegotiationRequestEdit.ReplyToLot"))
            {
                if(ExecuteBeforeActionMetaAction("ReplyToLot"))
                {
                    result = ReplyToLotInternal();
                    ExecuteAfterActionMetaAction("ReplyToLot");
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".NegotiationRequestEdit.ReplyToLot", "NegotiationRequestEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ReplyToLot");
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
        /// Same default as InvitesKnownSelectInternal: elements and view actions are rebuilt, then
        /// the form is rendered.
        /// </summary>
        protected virtual ActionResult ReplyToLotInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook run only when model storage is enabled; the lot identifier is available to it
        /// through the stored field.
        /// </summary>
        protected virtual void ProcessReplyToLotBoundArguments()
        {
        }
    }
}
