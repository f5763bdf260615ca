// Stand-in for the product's own generated code (not in the first commit): the perspectives of the AnnualPurchasingPlanManagement
// screen (its folders), as its generated controller and model name them.
namespace AlneDex.BLTemplate.Mvc.App.Models
{
    public enum AnnualPurchasingPlanManagementPerspectiveEnum
    {
        Default,
        Index,
        All,
        Lastmodified,
        Draft,
        UnderApproval,
        Approved,
        Published,
        Rejected,
        ListScopeOfMarket
    }
}
