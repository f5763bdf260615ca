/*
 * Concrete delete-replies page whose form and two divs are bound in OnInit by its Generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class DeleteRepliesSupportViewSupportView : Generated.DeleteRepliesSupportViewSupportViewGenerated
    {
    }
}
