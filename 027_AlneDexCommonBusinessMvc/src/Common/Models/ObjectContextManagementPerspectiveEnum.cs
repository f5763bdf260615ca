/*
 * Five perspectives, Default through Inactive, valued 0 to 4; an unset value reads as Default.
 */
namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
    public enum ObjectContextManagementPerspectiveEnum
    {
        Default,
        LastModified,
        All,
        Active,
        Inactive
    }
}
