/*
 * Builds the quick-preview help model by copying three wiki URL values from the controller base
 * into an init response message, then handing that message to FillModel.
 */
using AlneDex.Mvc.Community.Help.Controllers.Generated;

namespace AlneDex.Mvc.Community.Help.Controllers
{
    public partial class HelpManagerQuickPreviewController : HelpManagerQuickPreviewControllerGenerated
    {

        protected override void InitModelInternal()
        {
            AlneDex.Services.Community.Contracts.Help.InitHelpManagerQuickPreviewModelResponseMessage response = new AlneDex.Services.Community.Contracts.Help.InitHelpManagerQuickPreviewModelResponseMessage();
            response.CustomerWikiUrl = IndexCustomerUrl;
            response.PublicWikiUrl = IndexPublicUrl;
            response.SuppleirWikiUrl = IndexSuppleirUrl;
            // FillModel runs last, so it receives all three URLs already set.
            FillModel(response);
        }
    }

}
