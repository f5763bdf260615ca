/*
 * Two tree-view perspectives: Default, the zero value, and SubordinatedTo, value 1.
 */
namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
    public enum CategoryTreeViewPerspectiveEnum
    {
        Default,
        SubordinatedTo
    }
}
