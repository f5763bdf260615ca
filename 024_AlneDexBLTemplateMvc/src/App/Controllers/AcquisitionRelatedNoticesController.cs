/*
 * Handles a click on a notice in an acquisition's related-notices list. RedirectToNoticeInternal
 * asks the tendering service for the notice through hasAccessToContractNotice. If access is
 * granted, it writes a redirect to the notice view; otherwise it renders a no-access modal dialog
 * and a script that opens it. All of this output goes straight into the response, so every action
 * returns an EmptyResult. InitializeRelatedNoticesRepeaterElement puts the current acquisition's
 * related notices into the model before the base class builds the repeater.
 */
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using AlneDex.Mvc.Community.App.Models.Generated;
using AlneDex.Mvc.Marketplace.ServicesPlatform;
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    public partial class AcquisitionRelatedNoticesController : AcquisitionRelatedNoticesControllerGenerated
    {
        /// <summary>
        /// When the notice identifier is null or empty, nothing is written and the empty result
        /// comes back with no redirect or dialog.
        /// </summary>
        protected override ActionResult RedirectToNoticeInternal()
        {
            // Check if the logged in company has access to this notice
            if (!String.IsNullOrEmpty(RedirectToNoticeNoticeUniqueIdentifier))
            {
                if (hasAccessToContractNotice(RedirectToNoticeNoticeUniqueIdentifier))
                {
                    // The identifier is passed to the notice view as its "Notice" route argument,
                    // wrapped as a string value for the URL builder.
                    MVCViewArgumentCollection args = new MVCViewArgumentCollection(new MVCViewArgument { Name = "Notice", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(RedirectToNoticeNoticeUniqueIdentifier) });
                    string url = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl("Tendering", "ContractNoticeView", "Index", args);
                    WriteRedirectToUrl(CreateHtmlTextWriter(), url, false, true, false);
                }
                else
                {
                    // open a modal dialog that the user does not have access
                    OpenNoNoAccessToContractNoticeDialog();
                }
            }
            return new EmptyResult();
        }

        public override void InitializeRelatedNoticesRepeaterElement()
        {
            if (!String.IsNullOrEmpty(Model.AquisitionUniqueIdentifier.Value) && Model.CurrentAquisitionRelatedNotices.Value != null)
            {
                // The loop does not stop at the first match, so if several nodes share the
                // acquisition identifier the last one wins; if none match, RelatedNotices keeps
                // whatever value it already had.
                foreach (var currentAquisitionRelatedNotice in Model.CurrentAquisitionRelatedNotices.Value.ChildNodes)
                {
                    if (currentAquisitionRelatedNotice.Value.AcquisitionUniqueIdentifier.Value == Model.AquisitionUniqueIdentifier.Value)
                    {
                        Model.RelatedNotices.Value = currentAquisitionRelatedNotice.Value.RelatedNotices.Value;
                    }
                }
            }
            // This call comes after the selection so the base repeater is built from the chosen
            // list.
            base.InitializeRelatedNoticesRepeaterElement();
        }

        public HtmlTextWriter CreateHtmlTextWriter()
        {
            // Every writer made here wraps the same Response.Output, so content from separate
            // writers reaches the response in the order it is written.
            return new HtmlTextWriter(ControllerContext.HttpContext.Response.Output);
        }

        /// <summary>
        /// Base validation if the user has access to open the contract notice details.
        /// </summary>
        private bool hasAccessToContractNotice(string noticeUniqueIdentifier)
        {
            bool hasMarketAccess = false;

            GetContractNoticeByUniqueIdentifierResponseMessage response = new GetContractNoticeByUniqueIdentifierResponseMessage();
            using (TenderingServiceClient _svcCaller = new TenderingServiceClient())
            {
                GetContractNoticeByUniqueIdentifierRequestMessage request = new GetContractNoticeByUniqueIdentifierRequestMessage(CurrentUserContext);
                request.UniqueIdentifier = noticeUniqueIdentifier;

                response = _svcCaller.GetContractNoticeByUniqueIdentifier(request);

                // A missing query result, such as for an unknown identifier, leaves the method to
                // return false.
                if (response.QueryResult != null)
                {
                    bool hasCompanyAccess = ServicesPlatformHelper.Instance.HasAccessToContractNotice(CurrentUserContext.GetCompanyCode(),
                        response.QueryResult.Market,
                        response.QueryResult.Code,
                        out hasMarketAccess);
                    // Access is granted if any one of three holds: the company has access for this
                    // market and code, the notice is public, or its invitation scope is
                    // PublicNotice.
                    return (hasCompanyAccess
                        || response.QueryResult.IsPublic
                        || response.QueryResult.InvitationScope.Value == InvitationScopeTypeDataContract.PublicNotice);
                }
            }
            return false;
        }

        public ActionResult OpenNoNoAccessToContractNoticeDialog()
        {
            // The dialog element has to be initialized before it can be rendered into the
            // response.
            this.InitializeNoAccessToContractNoticeDialogElement();

            using (HtmlTextWriter hw = CreateHtmlTextWriter())
            {
                this._mdboxNoAccessToContractNoticeDialog.Render(hw);
            }

            // The button is only a host element for rendering the trigger's script, tied to this
            // controller.
            MVCViewElement showScriptElement = new MVCViewButton(null)
            {
                Controller = this
            };

            // The script finds the dialog by this id, so it has to match the id of the dialog
            // rendered above.
            MVCViewElementOpenModalDialogBoxTrigger trigger = new MVCViewElementOpenModalDialogBoxTrigger
            {
                ModalDialogId = "mdboxNoAccessToContractNoticeDialog"
            };

            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                // The trigger's output is wrapped in a script block so the browser runs it and
                // opens the dialog as soon as the response loads.
                htmlTextWriter.Write(@"<script language=""javascript"" type=""text/javascript""> ");
                trigger.Render(showScriptElement, htmlTextWriter, "");
                htmlTextWriter.Write(@"</script>");
            }

            return new EmptyResult();
        }
    }
}
