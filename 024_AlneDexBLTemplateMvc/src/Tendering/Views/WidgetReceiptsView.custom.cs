/*
 * Concrete receipts widget view; its base reads divWidgetReceiptsContainer into a field named
 * _divWidgetRepliesContainer.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class WidgetReceiptsView : Generated.WidgetReceiptsViewGenerated
    {
    }
}
