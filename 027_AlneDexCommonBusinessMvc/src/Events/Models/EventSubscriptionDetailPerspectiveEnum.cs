/*
 * Declares only Default, value 0, as the sole detail perspective.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public enum EventSubscriptionDetailPerspectiveEnum
    {
        Default
    }
}
