// Stand-in for the product's own generated code (not in the first commit): the perspectives of the ComparativeEvaluationGrid screen, as its
// generated model names them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum ComparativeEvaluationGridPerspectiveEnum
    {
        Default
    }
}
