/*
 * Normal aliases Default: both names carry value 0 and compare equal.
 */
namespace AlneDex.CommonBusiness.Mvc.Referencedata.Models
{
    public enum LocationTreeViewPerspectiveEnum
    {
        Default,
        Normal = Default
    }
}
