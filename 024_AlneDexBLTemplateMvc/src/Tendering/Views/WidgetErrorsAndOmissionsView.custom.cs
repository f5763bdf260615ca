/*
 * Concrete errors-and-omissions widget view whose container div is bound by its base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class WidgetErrorsAndOmissionsView : Generated.WidgetErrorsAndOmissionsViewGenerated
    {
    }
}
