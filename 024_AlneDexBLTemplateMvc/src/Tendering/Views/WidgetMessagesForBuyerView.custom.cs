/*
 * Concrete buyer-messages widget view whose container div is bound by its Generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class WidgetMessagesForBuyerView : Generated.WidgetMessagesForBuyerViewGenerated
    {
    }
}
