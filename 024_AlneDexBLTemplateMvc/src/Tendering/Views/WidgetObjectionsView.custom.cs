/*
 * Concrete objections widget view that inherits the container-div binding from
 * WidgetObjectionsViewGenerated.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class WidgetObjectionsView : Generated.WidgetObjectionsViewGenerated
    {
    }
}
