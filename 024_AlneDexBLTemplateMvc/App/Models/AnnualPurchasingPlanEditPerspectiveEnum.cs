// Stand-in for the product's own generated code (not in the first commit): the perspectives of the AnnualPurchasingPlanEdit
// screen, as its generated controller and model name them (in the order of
// the perspectives' pages: its actions open the one of their number).
namespace AlneDex.BLTemplate.Mvc.App.Models
{
    public enum AnnualPurchasingPlanEditPerspectiveEnum
    {
        Default,
        UpdateAPP,
        ViewAPP,
        CreateAPP
    }
}
