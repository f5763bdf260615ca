/*
 * Edit perspectives Default, Create, Edit and ObjectContextManagementPerspective, valued 0 to 3.
 */
namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
    public enum ObjectContextEditPerspectiveEnum
    {
        Default,
        Create,
        Edit,
        ObjectContextManagementPerspective
    }
}
