// Stand-in for the product's own generated code (not in the first commit): the init actions of the AnnualPurchasingPlanEdit
// screen, as its generated controller and model name them.
namespace AlneDex.BLTemplate.Mvc.App.Models
{
    public enum AnnualPurchasingPlanEditInitActionEnum
    {
        Create,
        Update,
        View
    }
}
