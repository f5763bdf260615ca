/*
 * Concrete recipient-selection page whose form and container table are bound by its Generated
 * base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class WidgetSelectRecipientsForDocumentsSupportView : Generated.WidgetSelectRecipientsForDocumentsSupportViewGenerated
    {
    }
}
