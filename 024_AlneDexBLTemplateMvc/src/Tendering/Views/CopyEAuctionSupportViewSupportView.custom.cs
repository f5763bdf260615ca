/*
 * Empty concrete view that inherits everything from CopyEAuctionSupportViewSupportViewGenerated.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class CopyEAuctionSupportViewSupportView : Generated.CopyEAuctionSupportViewSupportViewGenerated
    {
    }
}
