/*
 * Concrete delete-budgets page whose five controls are bound in OnInit by its Generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class DeleteBudgetsSupportView : Generated.DeleteBudgetsSupportViewGenerated
    {
    }
}
