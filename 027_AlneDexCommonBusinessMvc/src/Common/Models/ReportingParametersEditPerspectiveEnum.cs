/*
 * Two perspectives: Default at 0 and Search at 1.
 */
namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
    public enum ReportingParametersEditPerspectiveEnum
    {
        Default,
        Search
    }
}
