/*
 * Concrete recipient-selection page whose form and four divs are bound by its Generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class WidgetSelectRecipientDocumentsInterestedSupportView : Generated.WidgetSelectRecipientDocumentsInterestedSupportViewGenerated
    {
    }
}
