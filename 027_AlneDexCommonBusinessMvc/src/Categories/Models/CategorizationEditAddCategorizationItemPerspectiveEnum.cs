/*
 * Four item-edit perspectives: Default is 0, then CreateItem, UpdateItem and ViewItem.
 */
namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
    public enum CategorizationEditAddCategorizationItemPerspectiveEnum
    {
        Default,
        CreateItem,
        UpdateItem,
        ViewItem
    }
}
