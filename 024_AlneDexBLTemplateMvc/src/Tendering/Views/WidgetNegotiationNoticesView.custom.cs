/*
 * Concrete negotiation-notices widget view whose container div is bound by its Generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class WidgetNegotiationNoticesView : Generated.WidgetNegotiationNoticesViewGenerated
    {
    }
}
