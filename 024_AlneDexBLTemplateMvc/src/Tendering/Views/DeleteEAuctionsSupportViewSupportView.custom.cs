/*
 * Empty concrete view that inherits everything from
 * DeleteEAuctionsSupportViewSupportViewGenerated.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class DeleteEAuctionsSupportViewSupportView : Generated.DeleteEAuctionsSupportViewSupportViewGenerated
    {
    }
}
