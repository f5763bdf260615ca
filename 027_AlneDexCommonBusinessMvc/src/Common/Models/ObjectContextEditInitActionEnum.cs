/*
 * Two init actions for the edit view: Create is 0, Edit is 1.
 */
namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
    public enum ObjectContextEditInitActionEnum
    {
        Create,
        Edit
    }
}
