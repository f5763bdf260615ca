/*
 * Concrete events widget view that inherits the container-div binding from
 * WidgetEventsViewGenerated.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class WidgetEventsView : Generated.WidgetEventsViewGenerated
    {
    }
}
