/*
 * Names three init actions, numbered 0 to 2: Create, Update, View.
 */
namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
    public enum CategorizationEditInitActionEnum
    {
        Create,
        Update,
        View
    }
}
