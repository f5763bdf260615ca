/*
 * Runs the procedure events subscription screen: the GET action Subscribe builds the model, passes
 * credit and before-action checks, then SubscribeInternal loads data from the tendering service
 * through InitModelInternal and FillModel and renders the view. The Save and SubscribeItem actions
 * bind posted form data into the model first, then go through the same credit and before-action
 * gate before handing off to their virtual Internal methods. Every action that fails a gate adds a
 * message and re-renders the full view for normal requests, or returns an empty result for Ajax.
 * State shared across calls lives in the Model, the cached element fields that CleanElements
 * resets, and _subscribePPI, which Subscribe stores and FillInitModelRequestMessage later reads.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using Fenlalio.CommonLibrary.Common.ExceptionManagement;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Resources;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Common.Entities;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcBase.Alerts.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Text;
    using System.Web;
    using System.Web.UI;
    using System.Xml.Linq;
    using System.Web.SessionState;
    using System.Web.Caching;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using System.Web.Mvc;


    public abstract partial class ProcedureEventsSubscriptionControllerGenerated : BusinessLineControllerBase<ProcedureEventsSubscriptionModel>
    {
        // Methods for resetting all the elements of the view

        protected virtual void CleanElements()
        {
            // Sets every cached view element reference back to null so that no element object from
            // an earlier build stays attached to the controller; each new element field needs its
            // own line here.
            this._frmMainForm = null;
            this._frmMainFormTblContainer = null;
            this._frmMainFormTblContainerTrRow1 = null;
            this._frmMainFormTblContainerTrRow1TdCell1 = null;
            this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu = null;
            this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 = null;
            this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 = null;
            this._btnBackGen = null;
            this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2 = null;
            this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 = null;
            this._btnNewAlertGroupGen = null;
            this._btnTopUpdateButton = null;
            this._frmMainFormTblContainerTrRow2 = null;
            this._frmMainFormTblContainerTrRow2TdCell1 = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblForm = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 = null;
            this._spnProcedureEventsSubscriptionGen = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = null;
            this._fdsDetailsP2Gen = null;
            this._fdsDetailsP2GenTblHeaderTable = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow1 = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell1 = null;
            this._lblUniqueIdentifierGen = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2 = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell3 = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow2 = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell1 = null;
            this._lblProcedureTypeGen = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell2 = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnName = null;
            this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell3 = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2 = null;
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1 = null;
            this._fdsSubscriptionP2Gen = null;
            this._fdsSubscriptionP2GenTblHelpTable = null;
            this._fdsSubscriptionP2GenTblHelpTableTrRow1 = null;
            this._fdsSubscriptionP2GenTblHelpTableTrRow1TdCell1 = null;
            this._spnHereYouCanAssociateAnyAvailablGen = null;
            this._lnkCreateAlertGroupP3Gen = null;
            this._spnToCreateOneGen = null;
            this._fdsSubscriptionP2GenTblHelpTableTrRow1TdCell1Brkbr = null;
            this._spnAlertGroupsAllowYourCompanyToEGen = null;
            this._fdsSubscriptionP2GenTblHelpTableTrSeparator = null;
            this._fdsSubscriptionP2GenTblHelpTableTrSeparatorTdCell1 = null;
            this._tblSubscriptionTable = null;
            this._tblSubscriptionTableTrHeader = null;
            this._tblSubscriptionTableTrHeaderTdCell1 = null;
            this._spnEventDescriptionGen = null;
            this._tblSubscriptionTableTrHeaderTdCell2 = null;
            this._spnSubscribeGen = null;
            this._frmMainFormTblContainerTrRow3 = null;
            this._frmMainFormTblContainerTrRow3TdCell1 = null;
            this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons = null;
            this._btnCancelGen = null;
            this._btnUpdateButton = null;
        }

        #region Set Model Default Values (B84DefaultValueMetaAction)

        /// <summary>
        /// Overrides the base with no action, so no defaults are applied; Subscribe calls it after
        /// ProcessSubscribeBoundArguments, so any value set here would replace one set from bound
        /// arguments.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        #endregion Set Model Default Values

        #region Initialize Model Attributes (B84InitializeAttributeMetaAction)

        /// <summary>
        /// Called by Subscribe right after the model is built and before bound arguments are
        /// processed; it does nothing here and does not call the base version.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

        #endregion Initialize Model Attributes

        // Method that is called by the subscribeitem

        public ActionResult SubscribeItem(FormCollection frmData)
        {
            // With model storage off, a request can arrive with no model, so a new one is built
            // before UpdateValueNodes needs a target to write into.
            if (!ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel(false);
            }

            // Posted values go into the model before any check, so the credit check, the
            // before-action step and the internal handler all see the submitted state.
            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();

            // Stays empty if a gate fails on an Ajax request, so the client gets no body, only
            // whatever messages were added.
            ActionResult result = new EmptyResult();

            if(this.HasCreditsToPerformAction($"ProcedureEventsSubscription.SubscribeItem"))
            {
                if(ExecuteBeforeActionMetaAction("SubscribeItem"))
                {
                    // The after-action step runs whenever the internal handler returns, whatever
                    // its outcome; only the IsActionSuccesful check below decides whether the
                    // action is charged.
                    result = this.SubscribeItemInternal(frmData);
                    this.ExecuteAfterActionMetaAction("SubscribeItem");

                    if (this.IsActionSuccesful())
                    {
                        // The charge key is the screen code joined to the check key with a dot, so
                        // a screen code of S gives "S.ProcedureEventsSubscription.SubscribeItem".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEventsSubscription.SubscribeItem", "ProcedureEventsSubscription", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SubscribeItem");

                    // Only full-page requests rebuild the elements and return the view carrying
                    // the failure message; Ajax requests keep the empty result.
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
        /// The default handler just re-renders the whole view with the updated model; a derived
        /// class overrides it to act on the submitted item.
        /// </summary>
        protected virtual ActionResult SubscribeItemInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }

        // Method that is called by the submit button

        public ActionResult Save(FormCollection frmData)
        {
            if (!ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel(false);
            }

            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();

            // Validation runs only if binding left the model marked valid; a model already invalid
            // skips straight to the invalid branch below.
            if (this.Model.IsValid)
            {
                // The context collects the nodes to check; CurrentPPI is always added first, then
                // AddValidationNodesForSave lets a derived class add more, and the using block
                // disposes the context once the checks end.
                using (NodeValidationContext validationContext = new NodeValidationContext())
                {
                    validationContext.AddNode(this.Model.CurrentPPI);
                    AddValidationNodesForSave();
                    // Model-level validation runs first, and the per-node checks run only if it
                    // passes.
                    bool hasErrors = !this.Model.Validate();
                    if (!hasErrors)
                    {
                        bool nodeIsValid;
                        foreach (INode aux in validationContext.Nodes)
                        {
                            // Every collected node is validated even after one fails, so all
                            // messages are gathered; a node that fails but has null
                            // ValidationMessages does not set hasErrors. For example, if
                            // CurrentPPI fails with two messages, hasErrors becomes true and both
                            // messages are added to the model.
                            nodeIsValid = aux.Validate();
                            if (!nodeIsValid && aux.ValidationMessages != null)
                            {
                                hasErrors = true;
                                this.Model.AddValidationMessages(aux.ValidationMessages);
                            }
                        }
                        // Reached only when the model-level Validate passed; otherwise IsValid
                        // keeps whatever value it holds after that call.
                        this.Model.IsValid = !hasErrors;
                    }
                }
            }

            // Checked again because the validation block above may have cleared IsValid; only a
            // model that is still valid reaches the credit gate.
            if (this.Model.IsValid)
            {
                ActionResult result = new EmptyResult();

                if(this.HasCreditsToPerformAction("ProcedureEventsSubscription.Save"))
                {
                    if(ExecuteBeforeActionMetaAction("Save"))
                    {
                        result = this.SaveInternal(frmData);
                        this.ExecuteAfterActionMetaAction("Save");

                        if (this.IsActionSuccesful())
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEventsSubscription.Save", "ProcedureEventsSubscription", "BusinessLine");
                        }
                    }
                    else
                    {
                        this.AddExecuteBeforeActionFailedMessage("Save");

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
            else
            {
                // An invalid save on Ajax returns nothing, so validation messages reach the client
                // only through the full-page branch, which rebuilds the elements and shows the
                // view.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    this.InitializeElements();
                    return View(this.ViewName, this.Model);
                }
            }
        }

        /// <summary>
        /// Builds only the two update buttons and renders both into the writer, top one first; the
        /// EmptyResult adds no body of its own, so any output is what the buttons write through
        /// that writer, which the using block disposes after both renders.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            this.InitializeTopUpdateButtonElement();
            this.InitializeUpdateButtonElement();
            using (HtmlTextWriter htw = this.CreateHtmlTextWriter())
            {
                this._btnTopUpdateButton.Render(htw);
                this._btnUpdateButton.Render(htw);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Hook for a derived class to add nodes to the validation context opened in Save; it runs
        /// after CurrentPPI has been added.
        /// </summary>
        protected virtual void AddValidationNodesForSave()
        {
        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        // Segments for this form

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        // Initialize the panel

        protected override ProcedureEventsSubscriptionModel CreateModel()
        {
            // Passes _currentPerspective as it stands, whereas Subscribe falls back to the model's
            // default perspective when that field has no value.
            return new ProcedureEventsSubscriptionModel(
                ProcedureEventsSubscriptionInitActionEnum.Subscribe,
                this._currentPerspective);
        }

        // View Operations

        /// <summary>Operations to initialize the panel (GET)</summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Subscribe(string pPI)
        {
            // Stored before anything else because FillInitModelRequestMessage copies it into the
            // service request during InitModelInternal, after the model exists.
            this._subscribePPI = pPI;
            // With model storage on, the GET action always builds a fresh model here, in this
            // fixed order: before-instantiation hook, constructor, after-instantiation hook,
            // attributes, bound arguments, defaults, and the context URL last once the model holds
            // its values.
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A perspective with no value becomes
                // ProcedureEventsSubscriptionModelGenerated.DefaultEnumDataPerspective, so the
                // model always has one.
                this.Model = new ProcedureEventsSubscriptionModel(
                    ProcedureEventsSubscriptionInitActionEnum.Subscribe,
                    ((this._currentPerspective.HasValue) ? ((ProcedureEventsSubscriptionPerspectiveEnum)this._currentPerspective) :
                    ProcedureEventsSubscriptionModelGenerated.DefaultEnumDataPerspective));

                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessSubscribeBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if(this.HasCreditsToPerformAction("ProcedureEventsSubscription.Subscribe"))
            {
                if(ExecuteBeforeActionMetaAction("Subscribe"))
                {
                    // SubscribeInternal loads the data and renders the view; the after-action step
                    // and the charge follow the same pattern as in SubscribeItem and Save.
                    result = this.SubscribeInternal();
                    this.ExecuteAfterActionMetaAction("Subscribe");

                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEventsSubscription.Subscribe", "ProcedureEventsSubscription", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Subscribe");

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

        protected virtual ActionResult SubscribeInternal()
        {
            // InitModel runs first; if it causes a redirect, an empty result is returned so no
            // view is rendered over it.
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // When AvoidInitializingElements is set, elements and view actions are not built, but
            // the view is still returned with the model.
            if(!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(this.ViewName, this.Model);
        }

        protected virtual void ProcessSubscribeBoundArguments()
        {
        }

        /// <summary>
        /// Builds a relative link carrying only the perspective, not the PPI; for example the
        /// Default perspective gives
        /// "Tendering/ProcedureEventsSubscription/Subscribe?Perspective=Default", since formatting
        /// an enum yields its name.
        /// </summary>
        protected virtual string GetSubscribeHyperLink()
        {
            StringBuilder hyperLinkBuilder = new StringBuilder();
            hyperLinkBuilder.Append("Tendering/ProcedureEventsSubscription/Subscribe");
            hyperLinkBuilder.AppendFormat("?{0}={1}",
                "Perspective",
                this.Model.CurrentPerspective);

            return hyperLinkBuilder.ToString();
        }

        // Operations to retrieve routing information

        protected override string GetHyperLink()
        {
            // Returns null when there is no model or the model was started by an init action other
            // than Subscribe.
            string hyperLink = null;
            if (this.Model != null && this.Model.InitAction == ProcedureEventsSubscriptionInitActionEnum.Subscribe)
            {
                hyperLink = this.GetSubscribeHyperLink();
            }
            return hyperLink;
        }

        /// <summary>
        /// With no model, or a model in the Default perspective, the same page id is returned; any
        /// other perspective returns null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == ProcedureEventsSubscriptionPerspectiveEnum.Default)
                {
                    pageId = "10005581";
                }
            }
            else
            {
                pageId = "10005581";
            }
            return pageId;
        }

        /// <summary>
        /// Unlike GetPageId, a missing model gives null here; only the Default perspective yields a
        /// package id.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == ProcedureEventsSubscriptionPerspectiveEnum.Default)
                {
                    packageId = "tendering.10005581";
                }
            }
            return packageId;
        }

        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, nothing is loaded and the page name is not
            // set either.
            if (!this.AvoidCallingInitTransaction)
            {
                InitProcedureEventsSubscriptionModelResponseMessage resp = null;

                // The service client is disposed as soon as the call returns; the response is used
                // afterwards in FillModel.
                using (TenderingServiceClient tenderingServiceClient = new TenderingServiceClient())
                {
                    // The request starts from the current user context and is completed by
                    // FillInitModelRequestMessage, which adds the PPI and init action name.
                    InitProcedureEventsSubscriptionModelRequestMessage req = new InitProcedureEventsSubscriptionModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(req);
                    resp = tenderingServiceClient.InitProcedureEventsSubscriptionModel(req);
                }
                FillModel(resp);
                // The page name is looked up from the screen's labels by ScreenCode and the
                // English text given here, then wrapped for the model.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(
                        ScreenCode,
                        "Procedure Events Subscription"));
            }
        }

        /// <summary>
        /// Copies each part of the response only if present: single values when not null, lists
        /// only when not null and not empty, so an empty list leaves the model's current value in
        /// place. The response itself must not be null, or reading its first property throws. After
        /// each copy, OriginalValue is set from the new Value so the node's original matches what
        /// was loaded.
        /// </summary>
        protected virtual void FillModel(InitProcedureEventsSubscriptionModelResponseMessage resp)
        {
            if (resp.CurrentPPI != null)
            {
                this.Model.CurrentPPI.Value = ProcedureProfileModelsAdapter.Transform(
                    this.Model.CurrentPPI.Value,
                    resp.CurrentPPI);
                this.Model.CurrentPPI.OriginalValue = this.Model.CurrentPPI.Value;
            }
            if (resp.AvailableEvents != null && resp.AvailableEvents.Count > 0)
            {
                this.Model.AvailableEvents.Value = EventsModelsAdapter.Transform(
                    this.Model.AvailableEvents.Value,
                    resp.AvailableEvents,
                    delegate(EventForSubscriptionModelValueNode item)
                    {
                        // This selector, handed to the adapter, reads the Subscribe value of each
                        // event node.
                        return item.Value.Subscribe;
                    }
                    );
                this.Model.AvailableEvents.OriginalValue = this.Model.AvailableEvents.Value;
            }
            if (resp.CurrentProfileLabel != null)
            {
                this.Model.CurrentProfileLabel.Value = resp.CurrentProfileLabel;
                this.Model.CurrentProfileLabel.OriginalValue = this.Model.CurrentProfileLabel.Value;
            }
            if (resp.AlertGroups != null && resp.AlertGroups.Count > 0)
            {
                this.Model.AlertGroups.Value = AlertsModelsAdapter.Transform(
                    this.Model.AlertGroups.Value,
                    resp.AlertGroups);
                this.Model.AlertGroups.OriginalValue = this.Model.AlertGroups.Value;
            }
            if (resp.CurrentSubscription != null)
            {
                this.Model.CurrentSubscription.Value = EventsModelsAdapter.Transform(
                    this.Model.CurrentSubscription.Value,
                    resp.CurrentSubscription);
                this.Model.CurrentSubscription.OriginalValue = this.Model.CurrentSubscription.Value;
            }

            // Runs after all copies, even when the response carried none of the parts.
            this.OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitProcedureEventsSubscriptionModelRequestMessage req)
        {
            // Only a model started by Subscribe sends the stored PPI and the init action's name,
            // which is "Subscribe" since enum ToString gives the name; otherwise the request goes
            // out with just the user context.
            if(this.Model.InitAction == ProcedureEventsSubscriptionInitActionEnum.Subscribe)
            {
                req.PPI                             = this._subscribePPI;
                req.ControllerInitActionName        = ProcedureEventsSubscriptionInitActionEnum.Subscribe.ToString();
            }
        }
    }
}
