/*
 * Serves the public related-notices view of an acquisition. Before the repeater is built, it
 * copies into the model the related notices that belong to the current acquisition. On a redirect
 * request it asks the tendering service whether the notice may be seen, then writes script
 * straight into the response. That script either opens the notice detail page in a modal dialog or
 * shows a no-access dialog. Both paths return an EmptyResult, so the output is whatever was
 * written to the response.
 */
using System;
using AlneDex.Mvc.Community.App.Controllers.Generated;
using Fenlalio.CommonLibrary.Common.Exception;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.UI;
using System.Web.Mvc;
using AlneDex.Mvc.Community.App.ViewElementsDescriptors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Data;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.App.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.App.Controllers
{
    public class AcquisitionRelatedNoticesPublicController : AcquisitionRelatedNoticesPublicControllerGenerated
    {
        /// <summary>
        /// A null or empty identifier writes nothing and still returns an EmptyResult.
        /// </summary>
        protected override ActionResult RedirectToNoticeInternal()
        {
            if(!String.IsNullOrEmpty(RedirectToNoticeNoticeUniqueIdentifier))
            {
                if(hasAccessToContractNotice(RedirectToNoticeNoticeUniqueIdentifier))
                {
                    // The button only ties the trigger to this controller while it renders; it is
                    // not rendered on its own here.
                    var control = new MVCViewButton { Controller = this };
                
                    // The notice identifier reaches the target page as the noticeUID argument.
                    MVCViewArgumentCollection args = new MVCViewArgumentCollection();
                
                    args.Add(new MVCViewArgument
                    {
                        Name = "noticeUID",
                        Value = new StringValueWrapper(RedirectToNoticeNoticeUniqueIdentifier)
                    });
            
                    // The dialog size and close behaviour are fixed here; the target is the Index
                    // action of OpportunityDetail in the Tendering area.
                    var trigger = new MVCViewElementOpenPageInModalDialogBoxTrigger
                    {
                        ModalDialogId = "OpportunityDetailModal",
                        DialogHeight = 650,
                        DialogWidth = 850,
                        ScrollBar = false,
                        EscClose = false,
                        ModalClose = true,
                        ShowTitle =  true,
                        IframeScrollBar = true,
                        AreaName = "Tendering",
                        ControllerName = "OpportunityDetail",
                        ActionName = "Index",
                        Arguments = args
                    };
                    // The trigger output is wrapped in a script element so that the browser runs
                    // it when it arrives.
                    using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
                    {
                        writer.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                        trigger.Render(control, writer, "");
                        writer.Write("</script>");
                    }
                
                }
                else
                {
                    // A refused notice gets the no-access dialog instead; that method's
                    // ActionResult is discarded, and this method returns its own EmptyResult.
                    OpenNoNoAccessToContractNoticeDialog();
                }
            }
            
            return new EmptyResult();
        }

        /// <summary>
        /// Every child node is checked, so if several carry the current acquisition identifier, the
        /// last one's notices win. With no match, RelatedNotices keeps its previous value. The base
        /// initializer runs afterwards, so it sees the selected list.
        /// </summary>
        public override void InitializeRelatedNoticesRepeaterElement()
        {
            if (!String.IsNullOrEmpty(Model.AquisitionUniqueIdentifier) && Model.CurrentAquisitionRelatedNotices.Value != null)
            {
                foreach (var item in Model.CurrentAquisitionRelatedNotices.Value.ChildNodes)
                {
                    if(item.Value.AcquisitionUniqueIdentifier.Value==Model.AquisitionUniqueIdentifier.Value)
                    {
                        Model.RelatedNotices.Value = item.Value.RelatedNotices.Value;
                    }
                }
            }
            base.InitializeRelatedNoticesRepeaterElement();

        }
        /// <summary>
        /// Returns true only when the service returns a notice that is not deleted and is either
        /// public or has the OPEN invitation scope. Because &amp;&amp; binds tighter than ||, a
        /// deleted notice is refused even if it is public. For example, IsPublic false with scope
        /// OPEN and a state that is not DELETED gives true. A null QueryResult falls through to
        /// false.
        /// </summary>
        private Boolean hasAccessToContractNotice(String noticeUniqueIdentifier)
        {
            GetContractNoticeByUniqueIdentifierResponseMessage response = new GetContractNoticeByUniqueIdentifierResponseMessage();
            using (TenderingServiceClient serviceClient = new TenderingServiceClient())
            {
                GetContractNoticeByUniqueIdentifierRequestMessage request = new GetContractNoticeByUniqueIdentifierRequestMessage(CurrentUserContext)
                {
                    UniqueIdentifier = noticeUniqueIdentifier
                };
                response = serviceClient.GetContractNoticeByUniqueIdentifier(request);
                if(response.QueryResult!=null)
                {
                    if (!response.QueryResult.IsPublic && response.QueryResult.InvitationScope.Value != AlneDex.Services.Community.Contracts.Tendering.InvitationScopeTypeDataContract.OPEN || response.QueryResult.ContractNoticeState == Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract.DELETED)
                        return false;
                    else
                        return true;
                }
            }
            return false;

        }
        /// <summary>
        /// Open popup for messages without permissions to participate in negotiation
        /// </summary>
        /// <returns></returns>
        public ActionResult OpenNoNoAccessToContractNoticeDialog()
        {
            // The dialog element must be initialized before its markup can be rendered.
            InitializeNoAccessToContractNoticeDialogElement();
            using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _mdboxNoAccessToContractNoticeDialog.Render(writer);
            }
            // The dialog markup goes out first, then a script that opens the dialog with id
            // mdboxNoAccessToContractNoticeDialog.
            MVCViewElement control = new MVCViewButton { Controller = this };
            var trigger = new MVCViewElementOpenModalDialogBoxTrigger
            {
                ModalDialogId = "mdboxNoAccessToContractNoticeDialog"
            };
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                writer.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                trigger.Render(control, writer, "");
                writer.Write("</script>");
            }
            // RedirectToNoticeInternal ignores this result; called as an action, it sends only the
            // written output.
            return new EmptyResult();
        }
    }
}
