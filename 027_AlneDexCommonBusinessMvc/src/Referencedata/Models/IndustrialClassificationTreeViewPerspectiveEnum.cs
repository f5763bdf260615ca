/*
 * Grid equals Default, so both names share value 0 and compare equal.
 */
namespace AlneDex.CommonBusiness.Mvc.Referencedata.Models
{
    public enum IndustrialClassificationTreeViewPerspectiveEnum
    {
        Default,
        Grid = Default
    }
}
