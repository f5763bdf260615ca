// Stand-in for the product's own generated code (not in the first commit): the perspectives of the SelectBusinessOperation dialog, as
// its generated model and its callers name them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum SelectBusinessOperationPerspectiveEnum
    {
        Default
    }
}
