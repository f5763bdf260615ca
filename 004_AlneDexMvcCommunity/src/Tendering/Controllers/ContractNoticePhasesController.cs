/*
 * Restyles each row's link in a repeater of contract notice phases, bolding the row that matches
 * the last notice in the model's collection, and replaces the link text with an absolute URL to
 * the Tendering OpportunityDetail page for that row's notice.
 */
using System.Linq;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    public class ContractNoticePhasesController : Generated.ContractNoticePhasesControllerGenerated
    {
        public override MVCViewLabel InitializeDisplayPhaseLinkElement(MVCViewElement parent, ContractNoticeModelValueNode item, int rowIdxDisplayPhasesRepeater)
        {
            // Builds on the generated element, then overrides only its style attribute and text.
            var link = base.InitializeDisplayPhaseLinkElement(parent, item, rowIdxDisplayPhasesRepeater);


            // Last() throws when ContractNotices has no child nodes, so at least one is required;
            // every row gets 16px text and only the matching row is also bold.
            if (item.Value.UniqueIdentifier.Value == Model.ContractNotices.Value.ChildNodes.Last().Value.UniqueIdentifier.Value)//current tender
            {
                link.AddAttributes["style"] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("font-weight: bold; font-size: 16px");
            }
            else
            {
                link.AddAttributes["style"] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("font-size: 16px");
            }
            // These query arguments identify the notice and ask for the public, non-modal detail
            // view.
            var argumentCollection = new MVCViewArgumentCollection(new MVCViewArgument
            {
                Name = "noticeUID",
                Value = item.Value.UniqueIdentifier.Value
            }, new MVCViewArgument
            {
                Name = "isFromPublicArea",
                Value = true
            }, new MVCViewArgument
            {
                Name = "isModal",
                Value = false
            });

            // The URL starts from the Community application's base path, so the link shows the
            // absolute address rather than a label.
            link.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(MVCHelper.CreateFullUrl(UrlResolver.GetApplicationBasePath(ApplicationNamesEnum.Community), controller: "Tendering", action: "OpportunityDetail", querystringArguments: argumentCollection));
            link.PreventClientSideTranslation = true;

            return link;
        }
    }
}
