/*
 * Implements the envelope-configuration screen of a tendering controller as a set of HTTP actions
 * that all run the same pipeline: check credits, run a named before-action hook, do the action's
 * work, run the after-action hook, then record the credit use if the action succeeded. Update is
 * the only action that rebuilds the model. It creates the model, seeds its empty trees and edit
 * models, copies the request id into it, applies defaults, and then loads data through the
 * tendering service in InitModelInternal. The other actions store their arguments in controller
 * fields and re-render the current model. The page id, package id and hyperlink overrides derive
 * the screen's identity from the model's init action and perspective.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract partial class ProcedureRequestEnvelopeConfigControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureRequestEnvelopeConfigModel>
    {
        /// <summary>
        /// Gives every collection property an empty node tree with its child list ready and gives
        /// the envelope and content edit slots fresh models, so later steps and the view never find
        /// these values unset. Update calls this after the model is created and before the bound
        /// arguments and defaults are applied. Calling it again discards any nodes already loaded.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            this.Model.Envelopes.Value = new NodeBase<ProcedureRequestEnvelopeModelValueNode>();
            this.Model.Envelopes.Value.InitializeChildNodes();
            this.Model.EnvelopeInEdition.Value = new ProcedureRequestEnvelopeModel();
            this.Model.ContentInEdition.Value = new ProcedureRequestEnvelopeContentModel();
            this.Model.AttestationDocs.Value = new NodeBase<KeyValuePairModelValueNode>();
            this.Model.AttestationDocs.Value.InitializeChildNodes();
            this.Model.InstructionDocs.Value = new NodeBase<KeyValuePairModelValueNode>();
            this.Model.InstructionDocs.Value.InitializeChildNodes();
            this.Model.Divisions.Value = new NodeBase<KeyValuePairModelValueNode>();
            this.Model.Divisions.Value.InitializeChildNodes();
            this.Model.Lots.Value = new NodeBase<KeyValuePairModelValueNode>();
            this.Model.Lots.Value.InitializeChildNodes();
        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Builds the default model for the Update init action in the current perspective; Update
        /// itself constructs its model directly instead.
        /// </summary>
        protected override ProcedureRequestEnvelopeConfigModel CreateModel()
        {
            return new ProcedureRequestEnvelopeConfigModel(ProcedureRequestEnvelopeConfigInitActionEnum.Update, this._currentPerspective);
        }

        /// <summary>
        /// GET entry point that opens the screen for one request; a null requestId is passed
        /// through unchanged and ends up as an empty model value.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(long? requestId)
        {
            // Kept in a field so ProcessUpdateBoundArguments, which takes no parameters, can copy
            // it into the model after the model is rebuilt.
            this._updateRequestId = requestId;

            // The model is only rebuilt and bound here when model storage is enabled; otherwise
            // the request id stays in the field and is not copied into the model by this method.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A null current perspective is cast from zero, so the model gets the enum's
                // zero-valued member rather than failing.
                this.Model = new ProcedureRequestEnvelopeConfigModel(ProcedureRequestEnvelopeConfigInitActionEnum.Update, (ProcedureRequestEnvelopeConfigPerspectiveEnum)(this._currentPerspective != null ? this._currentPerspective : 0));
                AfterModelInstanciation();
                // The order matters: the attributes must exist before the request id is bound, and
                // defaults are applied only after binding, so SetModelDefaultValues sees the id
                // already set.
                this.InitializeModelAttributes();
                this.ProcessUpdateBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // Stays an empty result for an AJAX request that fails the credit or before-action
            // check, so that request gets only the added message and no view.
            ActionResult result = new EmptyResult();

            // The credit check uses the key without the screen code, while the charge below
            // prefixes it. For example, a screen code of S checks
            // "ProcedureRequestEnvelopeConfig.Update" but records
            // "S.ProcedureRequestEnvelopeConfig.Update".
            if (this.HasCreditsToPerformAction("ProcedureRequestEnvelopeConfig.Update"))
            {
                // When the before-action hook returns false, the action body and the after-action
                // hook are both skipped.
                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    result = this.UpdateInternal();
                    ExecuteAfterActionMetaAction("Update");
                    // Credits are recorded only after the after-action hook has run and only when
                    // the action reports success, so a failed action is not charged.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureRequestEnvelopeConfig.Update", "ProcedureRequestEnvelopeConfig", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Update");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialized before this fallback render, but view actions
                        // are not, unlike the normal path in UpdateInternal.
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Loads the model, then decides how to respond: an empty result if InitModel started a
        /// redirect, otherwise the view, unless AvoidRender suppresses it.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            this.InitModel();
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            else
            {
                // AvoidInitializingElements skips building both elements and view actions but
                // still lets the view render.
                if (!this.AvoidInitializingElements)
                {
                    this.InitializeElements();
                    this.InitializeViewActions();
                }
                if (!this.AvoidRender)
                {
                    return View(this.ViewName, this.Model);
                }
            }

            return new EmptyResult();
        }

        protected virtual void ProcessUpdateBoundArguments()
        {
            this.Model.RequestId.Value = this._updateRequestId;
        }


        /// <summary>
        /// Builds the screen's relative Update URL from the model, with Perspective as the first
        /// query parameter and RequestId added only when the model holds one.
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            strBuilder.Append("Tendering/ProcedureRequestEnvelopeConfig/Update");
            strBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // The flag is false from the start, so the RequestId separator is always '&' after the
            // Perspective parameter. With a Default perspective this gives
            // "Tendering/ProcedureRequestEnvelopeConfig/Update?Perspective=Default&RequestId="
            // followed by the request id wrapper's string form.
            bool firstParameter = false;

            if (this.Model.RequestId.HasValue)
            {
                strBuilder.Append((firstParameter) ? '?' : '&');
                // Formats the RequestId wrapper object itself, not its Value, so the text written
                // is whatever that wrapper's string conversion returns.
                strBuilder.AppendFormat("RequestId={0}", this.Model.RequestId);
                firstParameter = false;
            }

            return strBuilder.ToString();
        }

        /// <summary>
        /// Returns a link only for a model created with the Update init action; a null model or any
        /// other init action yields null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if (this.Model != null && this.Model.InitAction == ProcedureRequestEnvelopeConfigInitActionEnum.Update)
            {
                hyperLink = this.GetUpdateHyperLink();
            }
            return hyperLink;
        }

        /// <summary>
        /// A missing model and a model in the Default perspective map to the same page id; any
        /// other perspective gets null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;

            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == ProcedureRequestEnvelopeConfigPerspectiveEnum.Default)
                {
                    pageId = "10003626";
                }
            }
            else
            {
                pageId = "10003626";
            }

            return pageId;
        }

        /// <summary>
        /// Unlike GetPageId, a null model yields a null package id here; only the Default
        /// perspective gets the fixed package id.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;

            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == ProcedureRequestEnvelopeConfigPerspectiveEnum.Default)
                {
                    packageId = "tendering.10003626";
                }
            }

            return packageId;
        }

        /// <summary>
        /// GET action that takes the envelope's id and its position; both are stored in fields for
        /// the bound-argument step and are not written to the model here.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RemoveEnvelope(long? envelopeId, int? envelopeIndex)
        {
            this._removeEnvelopeEnvelopeId = envelopeId;
            this._removeEnvelopeEnvelopeIndex = envelopeIndex;

            // This action does not rebuild or reload the model; with storage enabled it only
            // processes its arguments and refreshes the context URL.
            if (ModelStorageEnabled)
            {
                this.ProcessRemoveEnvelopeBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();

            if (this.HasCreditsToPerformAction("ProcedureRequestEnvelopeConfig.RemoveEnvelope"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveEnvelope"))
                {
                    result = this.RemoveEnvelopeInternal();
                    ExecuteAfterActionMetaAction("RemoveEnvelope");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureRequestEnvelopeConfig.RemoveEnvelope", "ProcedureRequestEnvelopeConfig", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RemoveEnvelope");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Re-renders the model already held by the controller without calling InitModel, so the
        /// service is not called again here.
        /// </summary>
        protected virtual ActionResult RemoveEnvelopeInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        protected virtual void ProcessRemoveEnvelopeBoundArguments()
        {
        }

        /// <summary>
        /// Takes no arguments and has no storage step; it runs the shared credit and hook pipeline
        /// and then re-renders the current model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnEnvelopeAdded()
        {
            ActionResult result = new EmptyResult();

            if (this.HasCreditsToPerformAction("ProcedureRequestEnvelopeConfig.OnEnvelopeAdded"))
            {
                if (ExecuteBeforeActionMetaAction("OnEnvelopeAdded"))
                {
                    result = this.OnEnvelopeAddedInternal();
                    ExecuteAfterActionMetaAction("OnEnvelopeAdded");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureRequestEnvelopeConfig.OnEnvelopeAdded", "ProcedureRequestEnvelopeConfig", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OnEnvelopeAdded");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Same re-render as the other envelope and content actions: elements, then view actions,
        /// then the view of the current model.
        /// </summary>
        protected virtual ActionResult OnEnvelopeAddedInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Follows the same flow as OnEnvelopeAdded, with its own credit key and hook name.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnEnvelopeUpdated()
        {
            ActionResult result = new EmptyResult();

            if (this.HasCreditsToPerformAction("ProcedureRequestEnvelopeConfig.OnEnvelopeUpdated"))
            {
                if (ExecuteBeforeActionMetaAction("OnEnvelopeUpdated"))
                {
                    result = this.OnEnvelopeUpdatedInternal();
                    ExecuteAfterActionMetaAction("OnEnvelopeUpdated");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureRequestEnvelopeConfig.OnEnvelopeUpdated", "ProcedureRequestEnvelopeConfig", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OnEnvelopeUpdated");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        protected virtual ActionResult OnEnvelopeUpdatedInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Follows the same flow as OnEnvelopeAdded, with its own credit key and hook name for
        /// added content.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnContentAdded()
        {
            ActionResult result = new EmptyResult();

            if (this.HasCreditsToPerformAction("ProcedureRequestEnvelopeConfig.OnContentAdded"))
            {
                if (ExecuteBeforeActionMetaAction("OnContentAdded"))
                {
                    result = this.OnContentAddedInternal();
                    ExecuteAfterActionMetaAction("OnContentAdded");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureRequestEnvelopeConfig.OnContentAdded", "ProcedureRequestEnvelopeConfig", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OnContentAdded");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        protected virtual ActionResult OnContentAddedInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// POST action that receives the grid's selection string with the envelope's id and index;
        /// the id and index are stored in fields, and all three values go to the selection step.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RemoveSelectedContent(string grdContentListSelection, long? envelopeId, int? envelopeIndex)
        {
            this._removeSelectedContentEnvelopeId = envelopeId;
            this._removeSelectedContentEnvelopeIndex = envelopeIndex;

            if (ModelStorageEnabled)
            {
                // Bound arguments are processed before the selection arguments, and both run only
                // when model storage is enabled.
                this.ProcessRemoveSelectedContentBoundArguments();
                this.ProcessRemoveSelectedContentSelectionArguments(grdContentListSelection, envelopeId, envelopeIndex);
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();

            if (this.HasCreditsToPerformAction("ProcedureRequestEnvelopeConfig.RemoveSelectedContent"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveSelectedContent"))
                {
                    result = this.RemoveSelectedContentInternal();
                    ExecuteAfterActionMetaAction("RemoveSelectedContent");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureRequestEnvelopeConfig.RemoveSelectedContent", "ProcedureRequestEnvelopeConfig", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RemoveSelectedContent");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        protected virtual ActionResult RemoveSelectedContentInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        protected virtual void ProcessRemoveSelectedContentBoundArguments()
        {
        }

        /// <summary>
        /// Fills the model from the tendering service unless AvoidCallingInitTransaction is set, in
        /// which case the model keeps whatever it already holds.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!this.AvoidCallingInitTransaction)
            {
                InitProcedureRequestEnvelopeConfigModelResponseMessage responseMessage = null;

                // The client is created and disposed within this block, so it is released before
                // the response is copied into the model, and also if the call throws.
                using (TenderingServiceClient serviceClient = new TenderingServiceClient())
                {
                    // The request carries the current user context; FillInitModelRequestMessage
                    // then adds the screen's own parameters before the call.
                    InitProcedureRequestEnvelopeConfigModelRequestMessage requestMessage = new InitProcedureRequestEnvelopeConfigModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(requestMessage);

                    responseMessage = serviceClient.InitProcedureRequestEnvelopeConfigModel(requestMessage);
                }

                // Runs only after a successful service call; an exception from the call leaves the
                // model untouched and skips the page name as well.
                this.FillModel(responseMessage);
            
                // The page name is looked up from the screen's label for this screen code and
                // replaces any name the service response may have set.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "ProcedureRequestEnvelopeConfig"));
            }
        }
    }
}
