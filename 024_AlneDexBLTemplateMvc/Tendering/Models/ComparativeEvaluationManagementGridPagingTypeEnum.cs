// Stand-in for the product's own generated code (not in the first commit): the paging styles of the ComparativeEvaluationManagement screen's
// grids, as its generated controller reads the model's current paging style (a number).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum ComparativeEvaluationManagementGridPagingTypeEnum
    {
        PageNavigation,
        LoadMore
    }
}
