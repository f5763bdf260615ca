/*
 * Concrete negotiation-notices list page whose form, grid and div are bound in OnInit by its
 * Generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class ListNegotiationNoticesViewSupportView : Generated.ListNegotiationNoticesViewSupportViewGenerated
    {
    }
}
