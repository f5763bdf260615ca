// Stand-in for the part's own generated screen section names (not in the first commit): the screen code of the smarty tip management's
// bulk action, which the management's generated controller registers as a screen it includes (as the ad zone management names its
// own, "Community.Advertising.AdZoneManagementBulkAction").
namespace AlneDex.Mvc.Community.Advertising.Controllers
{
    internal static class SectionNames
    {
        internal static class AdvertisingSmartyTip
        {
            internal const string BulkAction = "Community.Advertising.SmartyTipManagementBulkAction";
        }
    }
}
