/*
 * Customizes the negotiation notices widget controller. After the list element is set up it sets
 * the widget title's CSS classes, and once elements are initialized it shows a "see more" control
 * only when the notices list has items, wiring it to post through Ajax to ListNegotiationNotices.
 * That action's handler writes a script that opens a modal support view and returns an empty
 * result. RefreshWidget reloads the model from the tendering service unless
 * AvoidCallingInitTransaction is set, then reinitializes and renders the container.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class WidgetNegotiationNoticesController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.WidgetNegotiationNoticesControllerGenerated
    {
        protected const string WIDGET_TITLE_FORMAT_CSS = "img_format";

        protected const string WIDGET_TITLE_ICON_CSS = "img_arrow-continue";



        public override void InitializeNegotiationNoticesListNegotiationNoticesListElement()
        {
            base.InitializeNegotiationNoticesListNegotiationNoticesListElement();

            // The two classes are joined with a space, giving "img_format img_arrow-continue";
            // since this runs after the base call, it replaces whatever title class the base
            // initialization assigned.
            _divWidgetNegotiationNoticesContainerSumNegotiationNotices.WidgetTitleCssClass = WIDGET_TITLE_FORMAT_CSS + " " + WIDGET_TITLE_ICON_CSS;
        }

        public override void OnAfterInitializeElements()
        {
            // The control is hidden both when the list holds no value and when it holds an empty
            // sequence.
            if (!Model.NegotiationNoticesList.HasValue || Model.NegotiationNoticesList.HasValue && Model.NegotiationNoticesList.Value.Count() == 0)
            {
                _divWidgetNegotiationNoticesContainerSumNegotiationNotices.SeeMore.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
            }
            else
            {
                _divWidgetNegotiationNoticesContainerSumNegotiationNotices.SeeMore.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;

                // The click trigger is added only when there are notices; it posts through Ajax
                // and sends the model key along with the request.
                _divWidgetNegotiationNoticesContainerSumNegotiationNotices.SeeMore.OnClick.Add(
                    new MVCViewElementCallActionTrigger()
                    {
                        ActionName = "ListNegotiationNotices",
                        ControllerName = "WidgetNegotiationNotices",
                        AreaName = "Tendering",
                        UseAjax = true,
                        IncludeModelKey = true,
                        Method = System.Web.Mvc.HttpVerbs.Post
                    });
            }
        }

        protected override ActionResult ListNegotiationNoticesInternal()
        {
            // The modal loads the Index action of the ListNegotiationNoticesViewSupport controller
            // at height 400, with its title taken from the localized sentence.
            MVCViewElementOpenNewModalSupportViewTrigger openTrigger = new MVCViewElementOpenNewModalSupportViewTrigger()
            {
                AreaName = "Tendering",
                ControllerName = "ListNegotiationNoticesViewSupport",
                ActionName = "Index",
                DialogHeight = 400,
                ModalClose = true,
                ModalDialogId = "ListNegotiationNoticesViewSupport",
                IframeScrollBar = true,
                ShowTitle = true,
                Title = BusinessLineSentences.TenderingMessages.NegotiationsNoticesModalTitle.Value
            };

            // The trigger output is wrapped in a script element so the browser executes it;
            // EmptyResult then adds no view of its own.
            using (var writer = CreateHtmlTextWriter())
            {
                writer.Write("<script language=\"javascript\">");
                openTrigger.RenderWithModelKey(ModelKey.Value, writer);
                writer.Write("</script>");
            }

            return new EmptyResult();
        }

        private void CallInitTransactionToFillModel(string buyerDossierUniqueIdentifier)
        {
            if (!AvoidCallingInitTransaction)
            {
                // The three model values are cleared first, so if the service call throws, the
                // model is left empty instead of holding data from an earlier dossier.
                Model.BuyerDossierUniqueIdentifier.Value = null;
                Model.NegotiationNoticesListFull.Value = null;
                Model.NegotiationNoticesList.Value = null;

                InitWidgetNegotiationNoticesModelResponseMessage responseMessage = null;
                // The client is disposed before FillModel runs, which is why the response is held
                // in a variable declared outside the using block.
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    InitWidgetNegotiationNoticesModelRequestMessage initRequest = new InitWidgetNegotiationNoticesModelRequestMessage(CurrentUserContext);
                    initRequest.BuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;

                    responseMessage = client.InitWidgetNegotiationNoticesModel(initRequest);
                }

                FillModel(responseMessage);
            }
        }

        /// <summary>
        /// The model is refreshed before the container is initialized and rendered, so the markup
        /// reflects the new data; when AvoidCallingInitTransaction is set, the current model is
        /// rendered unchanged.
        /// </summary>
        public void RefreshWidget(string buyerDossierUniqueIdentifier)
        {
            CallInitTransactionToFillModel(buyerDossierUniqueIdentifier);

            InitializeWidgetNegotiationNoticesContainerElement();

            using (var writer = CreateHtmlTextWriter())
            {
                _divWidgetNegotiationNoticesContainer.Render(writer);
            }
        }
    }
}
