/*
 * Handles the related-procedures list of an acquisition by overriding actions of the generated
 * controller. Removing a procedure is forwarded, with the acquisition and buyer dossier keys, to
 * the RemoveProcedure action of AnnualPurchasingPlanEdit under the parent model's key. Redirecting
 * looks up procedure requests by buyer dossier identifier through the tendering service and writes
 * a redirect to the procedure edit view. Before the repeater is initialized, the related
 * procedures of the matching acquisition are copied into the model. Both actions return an empty
 * result whether or not anything was done.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Repeaters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.App.Views;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Configurations;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Resource;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.UI.Validation;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Services.Community.Contracts.CommunityAccess;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    public partial class AcquisitionRelatedProceduresController : AcquisitionRelatedProceduresControllerGenerated
    {
        protected override ActionResult RefreshGridInternal()
        {
            // Only delegates to the generated base implementation.
            return base.RefreshGridInternal();
        }

        protected override ActionResult RemoveProcedureInternal()
        {
            // All three remove arguments must be present; if any is null or empty, no call is made
            // and an empty result is returned.
            if (!string.IsNullOrEmpty(this.RemoveProcedureAcqUniqueIdentifier))
            {
                if (this.RemoveProcedureBuyerDossierId.HasValue && !string.IsNullOrEmpty(this.RemoveProcedureBuyerDossierReference))
                {
                    var args = new Dictionary<string, object>();
                    args.Add("AcqUniqueIdentifier", this.RemoveProcedureAcqUniqueIdentifier);
                    args.Add("BuyerDossierId", this.RemoveProcedureBuyerDossierId);
                    args.Add("BuyerDossierReference", this.RemoveProcedureBuyerDossierReference);
                    // The call is keyed by the parent model, so the removal runs against the
                    // parent plan rather than this list's own model.
                    return this.CallAction("app", "AnnualPurchasingPlanEdit", "RemoveProcedure", this.Model.ParentModel.ModelKey.Value, args);
                }
            }
            return new EmptyResult();
        }

        protected override ActionResult RedirectToProcedureEditInternal()
        {
            if (!string.IsNullOrEmpty(this.RedirectToProcedureEditBuyerDossierUniqueIdentifier))
            {
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    GetProcedureRequestByBuyerDossierUniqueIdentifierRequestMessage message = new GetProcedureRequestByBuyerDossierUniqueIdentifierRequestMessage(this.CurrentUserContext);
                    message.BuyerDossierUniqueIdentifier = RedirectToProcedureEditBuyerDossierUniqueIdentifier;
                    // Canceled requests are included, so a dossier whose requests were all
                    // canceled still resolves to one.
                    message.IncludeCanceledRequests = true;

                    var response = client.GetProcedureRequestByBuyerDossierUniqueIdentifier(message);
                    if(response != null && response.QueryResult != null && response.QueryResult.Items.Count > 0)
                    {
                        // The last item of the result is used; with items A, B and C the redirect
                        // goes to C. Nothing is written when the response or its result is null or
                        // has no items.
                        var uniqueIdentifier = response.QueryResult.Items[response.QueryResult.Items.Count - 1].UniqueIdentifier;
                        MVCViewArgumentCollection args = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "docUniqueIdentifier", Value = new StringValueWrapper(uniqueIdentifier) } });
                        // The redirect is written straight to the response output, which is why
                        // the action still returns an empty result.
                        this.WriteRedirectToUrl(this.CreateHtmlTextWriter(), MVCHelper.CreateUrl("Tendering", "ProcedureEdit", "View", args, false), false, true, false);
                    }
                }
            }
            return new EmptyResult();
        }

        public override void InitializeRelatedProceduresRepeaterElement()
        {
            if(!string.IsNullOrEmpty(this.Model.AquisitionUniqueIdentifier) && this.Model.CurrentAquisitionRelatedProcedures != null)
            {
                foreach (var relatedProcedure in this.Model.CurrentAquisitionRelatedProcedures.Value.ChildNodes)
                {
                    // Every matching child node is copied in, so if several match, the last one
                    // wins; if none match, RelatedProcedures keeps its previous value.
                    if(relatedProcedure.Value.AcquisitionUniqueIdentifier.Value == this.Model.AquisitionUniqueIdentifier.Value)
                    {
                        this.Model.RelatedProcedures.Value = relatedProcedure.Value.RelatedProcedures.Value;
                    }
                }
            }

            // Base initialization runs after the copy so that it works with the selected
            // procedures.
            base.InitializeRelatedProceduresRepeaterElement();
        }

        public HtmlTextWriter CreateHtmlTextWriter()
        {
            // Wraps the current response output, so anything written goes directly into the HTTP
            // response.
            return new HtmlTextWriter(ControllerContext.HttpContext.Response.Output);
        }
    }
}
