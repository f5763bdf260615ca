// Stand-in for the product's own generated code (not in the first commit): the perspectives of the plan edit's need dialog
// (AddNeedSupport), as its generated controller and the edit's model name them.
namespace AlneDex.BLTemplate.Mvc.App.Models
{
    public enum AnnualPurchasingPlanEditAddNeedPerspectiveEnum
    {
        Default,
        CreateNEED
    }
}
