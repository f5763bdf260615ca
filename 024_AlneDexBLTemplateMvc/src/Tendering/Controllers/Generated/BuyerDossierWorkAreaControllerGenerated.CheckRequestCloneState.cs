/*
 * Handles the buyer dossier work area's HTTP GET actions and fills its model. Two polling actions,
 * CheckRequestCloneState and CheckReplyCreateState, store their query arguments in fields. Each
 * then builds an auto-refresh element for one row of a result set node found by id, lets an
 * overridable hook produce the result and renders the element. Every other action goes through the
 * same gate: a credit check, a before-action meta action, its overridable Internal method, an
 * after-action meta action, and a credit charge only on success. InitModelInternal fills the model
 * from one tendering service call and sets the page name.
 */
#pragma warning disable 0108
#pragma warning disable 1591


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web;
    using System.Web.Mvc;
	using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using AlneDex.Archive.Client;
    using System;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Requests;
    using AlneDex.Services.Marketplace.Contracts.Responses;
    using AlneDex.Community.Services.Contracts;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.CommonBusiness;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts.Requests;
    using AlneDex.CommonBusiness.Services.Contracts.Responses;
    using AlneDex.CommonBusiness.Services.Contracts.Entities;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System.ServiceModel;
    
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {
        /// <summary>
        /// The arguments are copied into fields first, so the bound-arguments hook and the
        /// properties read below see this request's values. With model storage off, the hook and
        /// the context URL update are skipped, but the fields are still set.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CheckRequestCloneState(string name, Nullable<int> rowIdxRequestList, Nullable<int> rowIdxWidgets, Nullable<System.Guid> nodeId)
        {
            _checkRequestCloneStateName = name;
            _checkRequestCloneStaterowIdxRequestList = rowIdxRequestList;
            _checkRequestCloneStaterowIdxWidgets = rowIdxWidgets;
            _checkRequestCloneStateNodeId = nodeId;
            if (this.ModelStorageEnabled)
            {
                this.ProcessCheckRequestCloneStateBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // The node is looked up by the string form of the node id and cast to the procedure
            // request result set node type. A node of another type makes the cast throw, while a
            // null lookup passes the cast as null. Both row indexes are read with .Value, so if
            // these properties return the stored nullable values, a request that omits either
            // index fails here.
            MVCViewAutoRefresh rd = InitializeRequestCloningAutoRefreshElement(null, ((GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode)Model.GetChildNodeRecursive(this.CheckRequestCloneStateNodeId.ToString())), this.CheckRequestCloneStaterowIdxRequestList.Value, null, this.CheckRequestCloneStaterowIdxWidgets.Value);
            // The flag is set before Render, so it is already in effect when the element writes
            // itself.
            rd.OnAutoRefresh = true;
            // The hook runs before rendering, and its result is what the action returns. By
            // default that is an empty result.
            ActionResult result = this.CheckRequestCloneStateInternal();
            // The using block disposes the writer as soon as the element has rendered, even if
            // Render throws.
            using (HtmlTextWriter writer = base.CreateHtmlTextWriter())
            {
                rd.Render(writer);
            }
            return result;
        }
        
        /// <summary>
        /// By default this yields an EmptyResult. A derived controller overrides it to return real
        /// content for the polling request.
        /// </summary>
        protected virtual ActionResult CheckRequestCloneStateInternal()
        {
            return new EmptyResult();
        }
        
        /// <summary>
        /// Empty by default. It runs only when model storage is enabled, and only after the fields
        /// hold the incoming arguments.
        /// </summary>
        protected virtual void ProcessCheckRequestCloneStateBoundArguments()
        {
        }
        
        /// <summary>
        /// This follows the same flow as CheckRequestCloneState, but for reply creation. The node
        /// is cast to the reply analysis search result set type, and the first row index comes from
        /// the reply analysis list.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CheckReplyCreateState(string name, Nullable<int> rowIdxReplyAnalysisList, Nullable<int> rowIdxWidgets, Nullable<System.Guid> nodeId)
        {
            _checkReplyCreateStateName = name;
            _checkReplyCreateStaterowIdxReplyAnalysisList = rowIdxReplyAnalysisList;
            _checkReplyCreateStaterowIdxWidgets = rowIdxWidgets;
            _checkReplyCreateStateNodeId = nodeId;
            if (this.ModelStorageEnabled)
            {
                this.ProcessCheckReplyCreateStateBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            MVCViewAutoRefresh rd = InitializeReplyCreatingAutoRefreshElement(null, ((ReplyAnalysisWidgetSearchQueryResultSetModelValueNode)Model.GetChildNodeRecursive(this.CheckReplyCreateStateNodeId.ToString())), this.CheckReplyCreateStaterowIdxReplyAnalysisList.Value, null, this.CheckReplyCreateStaterowIdxWidgets.Value);
            rd.OnAutoRefresh = true;
            ActionResult result = this.CheckReplyCreateStateInternal();
            using (HtmlTextWriter writer = base.CreateHtmlTextWriter())
            {
                rd.Render(writer);
            }
            return result;
        }
        
        protected virtual ActionResult CheckReplyCreateStateInternal()
        {
            return new EmptyResult();
        }
        
        protected virtual void ProcessCheckReplyCreateStateBoundArguments()
        {
        }
        
        /// <summary>
        /// The credit check uses the key without ScreenCode, while the charge below prefixes
        /// ScreenCode to the same key. Renaming the action therefore means changing both strings.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefreshProcedureRequests()
        {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("BuyerDossierWorkArea.RefreshProcedureRequests"))
            {
                if (this.ExecuteBeforeActionMetaAction("RefreshProcedureRequests"))
                {
                    // The after-action meta action runs only when the before-action one allowed
                    // the action. The credit is charged only if IsActionSuccesful then reports
                    // success, so an unsuccessful Internal call is not charged.
                    result = this.RefreshProcedureRequestsInternal();
                    this.ExecuteAfterActionMetaAction("RefreshProcedureRequests");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkArea.RefreshProcedureRequests", "BuyerDossierWorkArea", "BusinessLine");
                    }
                }
                else
                {
                    // When the before-action meta action refuses, an AJAX request gets the empty
                    // result with only the message added. A normal request gets the full view
                    // rebuilt. InitializeViewActions is not called on this path, only
                    // InitializeElements.
                    base.AddExecuteBeforeActionFailedMessage("RefreshProcedureRequests");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = base.View(ViewName, base.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits are handled the same way as a refused before-action: a
                // message is added, AJAX callers get the empty result, and normal requests get the
                // view.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Elements are initialised before view actions, and then the full view is returned with
        /// the current model. A derived controller can override this to do the actual refresh work.
        /// </summary>
        protected virtual ActionResult RefreshProcedureRequestsInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Unlike the other gated actions, this one stores its argument and updates the context URL
        /// before the credit check. Those effects therefore happen even when credits are
        /// insufficient or the before-action meta action refuses.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RequestChanged(string selectedRequestUID)
        {
            _requestChangedSelectedRequestUID = selectedRequestUID;
            if (this.ModelStorageEnabled)
            {
                this.ProcessRequestChangedBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("BuyerDossierWorkArea.RequestChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("RequestChanged"))
                {
                    // RequestChangedInternal can read the selected request UID from the field set
                    // at the top of this action.
                    result = this.RequestChangedInternal();
                    this.ExecuteAfterActionMetaAction("RequestChanged");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkArea.RequestChanged", "BuyerDossierWorkArea", "BusinessLine");
                    }
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("RequestChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = base.View(ViewName, base.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// The default ignores the selected request and just rebuilds elements, view actions and
        /// the view.
        /// </summary>
        protected virtual ActionResult RequestChangedInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Empty by default. It is called before the credit check, and only when model storage is
        /// enabled.
        /// </summary>
        protected virtual void ProcessRequestChangedBoundArguments()
        {
        }
        
        /// <summary>
        /// Apart from the authorization attribute, this action uses the same credit and meta-action
        /// gate as RefreshProcedureRequests.
        /// </summary>
        [BuyerDossierWorkAreaFinishProcedureDraftPhaseAuthorization]
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult FinishProcedureDraftPhase()
        {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("BuyerDossierWorkArea.FinishProcedureDraftPhase"))
            {
                if (this.ExecuteBeforeActionMetaAction("FinishProcedureDraftPhase"))
                {
                    result = this.FinishProcedureDraftPhaseInternal();
                    this.ExecuteAfterActionMetaAction("FinishProcedureDraftPhase");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkArea.FinishProcedureDraftPhase", "BuyerDossierWorkArea", "BusinessLine");
                    }
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("FinishProcedureDraftPhase");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = base.View(ViewName, base.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// The default only rebuilds the view. Any state change for finishing the draft phase
        /// belongs in an override.
        /// </summary>
        protected virtual ActionResult FinishProcedureDraftPhaseInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Apart from its own authorization attribute, this action uses the same credit and
        /// meta-action gate as RefreshProcedureRequests.
        /// </summary>
        [BuyerDossierWorkAreaFinishRequestAuthorization]
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult FinishRequest()
        {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("BuyerDossierWorkArea.FinishRequest"))
            {
                if (this.ExecuteBeforeActionMetaAction("FinishRequest"))
                {
                    result = this.FinishRequestInternal();
                    this.ExecuteAfterActionMetaAction("FinishRequest");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkArea.FinishRequest", "BuyerDossierWorkArea", "BusinessLine");
                    }
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("FinishRequest");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = base.View(ViewName, base.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// The default only rebuilds the view. Any work to finish the request belongs in an
        /// override.
        /// </summary>
        protected virtual ActionResult FinishRequestInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// This action has no authorization attribute. Access depends only on the credit check and
        /// the before-action meta action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnInterestedListPublished()
        {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("BuyerDossierWorkArea.OnInterestedListPublished"))
            {
                if (this.ExecuteBeforeActionMetaAction("OnInterestedListPublished"))
                {
                    result = this.OnInterestedListPublishedInternal();
                    this.ExecuteAfterActionMetaAction("OnInterestedListPublished");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkArea.OnInterestedListPublished", "BuyerDossierWorkArea", "BusinessLine");
                    }
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("OnInterestedListPublished");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = base.View(ViewName, base.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// The default only rebuilds the view after the interested list is published. Override it
        /// to react to the publication.
        /// </summary>
        protected virtual ActionResult OnInterestedListPublishedInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// The whole method is skipped when AvoidCallingInitTransaction is set. In that case
        /// neither the model nor CurrentPageName is filled here.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitBuyerDossierWorkAreaModelResponseMessage resp = null;
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    // The request starts from the current user context.
                    // FillInitModelRequestMessage can add further fields before the service call.
                    InitBuyerDossierWorkAreaModelRequestMessage req = new InitBuyerDossierWorkAreaModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = client.InitBuyerDossierWorkAreaModel(req);
                }
                // FillModel runs after the client has been disposed and uses only the response. If
                // the service call throws, the exception leaves this method before FillModel runs
                // or the page name is set.
                FillModel(resp);
                // The page name comes from the screen label lookup for ScreenCode, called with the
                // literal label text, and is wrapped for the model.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Buyer Dossier Work Area"));
            }
        }
    }
}
