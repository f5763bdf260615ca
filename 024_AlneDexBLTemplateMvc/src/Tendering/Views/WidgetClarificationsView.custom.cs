/*
 * Concrete clarifications widget view that inherits the container-div binding from
 * WidgetClarificationsViewGenerated.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class WidgetClarificationsView : Generated.WidgetClarificationsViewGenerated
    {
    }
}
