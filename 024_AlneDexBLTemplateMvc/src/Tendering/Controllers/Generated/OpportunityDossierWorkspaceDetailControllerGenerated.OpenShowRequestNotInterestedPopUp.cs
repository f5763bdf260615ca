/*
 * Serves a POST action that opens the "request not interested" pop-up, and builds the page model
 * from the tendering service. The action first checks credits, then runs a before-action hook, and
 * only then renders through an overridable method. Credit use is recorded only after the
 * after-action hook reports success. Both failure paths add a message and re-render the full view
 * for ordinary requests, while AJAX requests get an empty result.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Archive.Client.Services;
using AlneDex.Archive.Client.Models;
using Fenlalio.CommonLibrary.DocumentsManager.Model;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Session;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierWorkspaceDetailControllerGenerated : OpportunityDossierDocumentControllerBase<OpportunityDossierWorkspaceDetailModel>
    {
        /// <summary>
        /// The checks run in this order: credits, before-action hook, render, after-action hook. A
        /// failure at either check skips everything after it.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult OpenShowRequestNotInterestedPopUp()
        {
            // This default stays in place only when a check fails on an AJAX request, so the
            // client gets no markup and the added message is the only feedback.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunityDossierWorkspaceDetail.OpenShowRequestNotInterestedPopUp"))
            {
                if (ExecuteBeforeActionMetaAction("OpenShowRequestNotInterestedPopUp"))
                {
                    result = OpenShowRequestNotInterestedPopUpInternal();
                    // This hook runs whatever the render step produced; the success check that
                    // follows decides whether credits are consumed.
                    ExecuteAfterActionMetaAction("OpenShowRequestNotInterestedPopUp");
                    if (this.IsActionSuccesful())
                    {
                        // The recorded key puts ScreenCode in front of the key checked above; for
                        // a ScreenCode "S" it becomes
                        // "S.OpportunityDossierWorkspaceDetail.OpenShowRequestNotInterestedPopUp".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OpportunityDossierWorkspaceDetail.OpenShowRequestNotInterestedPopUp", "OpportunityDossierWorkspaceDetail", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OpenShowRequestNotInterestedPopUp");
                    // Non-AJAX requests need a full page, so elements are initialised before the
                    // current model is shown again.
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
        /// Subclasses can override this to change what the pop-up renders without repeating the
        /// credit and hook handling.
        /// </summary>
        protected virtual ActionResult OpenShowRequestNotInterestedPopUpInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        protected override void InitModelInternal()
        {
            // When this flag is set, no service call is made, and the model and its page name are
            // left untouched.
            if (!this.AvoidCallingInitTransaction) {
                InitOpportunityDossierWorkspaceDetailModelResponseMessage serviceResult = null;
                using (TenderingServiceClient serviceClient = new TenderingServiceClient())
                {
                    InitOpportunityDossierWorkspaceDetailModelRequestMessage serviceRequest = new InitOpportunityDossierWorkspaceDetailModelRequestMessage(this.CurrentUserContext);
                    // The request gets the user context from its constructor; any further fields
                    // must be filled before the call.
                    FillInitModelRequestMessage(serviceRequest);
                    serviceResult = serviceClient.InitOpportunityDossierWorkspaceDetailModel(serviceRequest);
                }
                // The client is disposed by this point, so the model is filled only from the
                // response already received.
                this.FillModel(serviceResult);
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, ""));
            }
        }
    }
}
