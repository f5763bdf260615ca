/*
 * Concrete budgets widget view whose single container div is bound by its Generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class WidgetBudgetsView : Generated.WidgetBudgetsViewGenerated
    {
    }
}
