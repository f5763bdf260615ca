/*
 * Customizes a generated events widget controller by overriding its initialization hooks, each
 * calling the base implementation first. It styles the widget title and hides the see-more link
 * when the events grid is absent or has no child nodes. For each event row, the author's company
 * span shows a translated sentence for the author's display name when the author belongs to the
 * current user's company, or otherwise the author's company display name.
 */
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Data;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class WidgetEventsController : WidgetEventsControllerGenerated
    {
        protected const string WIDGET_TITLE_FORMAT_CSS = "img_format";
        protected const string WIDGET_TITLE_ICON_CSS = "img_calendar-list";

        public override void InitializeWidgetEventsContainerEventsElement()
        {
            base.InitializeWidgetEventsContainerEventsElement();
            // Joining the two constants with a space gives "img_format img_calendar-list".
            _divWidgetEventsContainerSumEvents.WidgetTitleCssClass = $"{WIDGET_TITLE_FORMAT_CSS} {WIDGET_TITLE_ICON_CSS}";
        }
        public override void OnAfterInitializeElements()
        {
            // When the grid has at least one child node, the see-more visibility keeps whatever
            // the generated code set.
            if (Model.EventsGrid.HasValue == false || (Model.EventsGrid.HasValue == true && Model.EventsGrid.Value.ChildNodesCount == 0))
            {
                _divWidgetEventsContainerSumEvents.SeeMore.IsVisible = new BooleanValueWrapper(false);
            }
        }

        public override MVCViewSpan InitializeEventsUserCompanyElement(MVCViewElement parent, BusinessEventModelValueNode item, int rowIdxEvents)
        {
            MVCViewSpan span = base.InitializeEventsUserCompanyElement(parent, item, rowIdxEvents);
            // Matching on company code, not display name, decides whether the current user's own
            // company wrote the event.
            if (item.Value.AuthorCompanyCode == CurrentUserContext.CurrentCompanyCode)
            {
                // The sentence key is the fixed prefix plus the author's display name, and that
                // display name is also passed as the third argument.
                span.Text = new StringValueWrapper(Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue("BusinessLine.Tendering.TenderingMessages." + item.Value.AuthorDisplayName.Value, Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.WebText, item.Value.AuthorDisplayName.Value));
            }
            else
                span.Text = item.Value.AuthorCompanyDisplayName;
            return span;
        }



    }
}
