// Stand-in for the product's own generated code (not in the first commit): the perspectives of the AnnualPurchasingPlanEditSupplier
// screen, as its generated controller and model name them.
namespace AlneDex.BLTemplate.Mvc.App.Models
{
    public enum AnnualPurchasingPlanEditSupplierPerspectiveEnum
    {
        Default,
        ViewAPP,
        NewVersion
    }
}
