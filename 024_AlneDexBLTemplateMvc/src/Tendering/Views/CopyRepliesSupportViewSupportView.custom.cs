/*
 * Concrete copy-replies page whose three controls are bound in OnInit by
 * CopyRepliesSupportViewSupportViewGenerated.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class CopyRepliesSupportViewSupportView : Generated.CopyRepliesSupportViewSupportViewGenerated
    {
    }
}
