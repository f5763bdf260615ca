/*
 * Two detail perspectives: Default is 0 and Detail is 1.
 */
namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
    public enum ObjectContextDetailPerspectiveEnum
    {
        Default,
        Detail
    }
}
