/*
 * Editor perspectives with Default as 0, followed by Create, Update and View.
 */
namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
    public enum CategorizationEditPerspectiveEnum
    {
        Default,
        Create,
        Update,
        View
    }
}
