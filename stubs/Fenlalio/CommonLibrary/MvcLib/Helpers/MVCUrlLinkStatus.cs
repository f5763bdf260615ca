// Stand-in for the maker's framework: how a link built by MVCHelper.CreateUrl is followed (a call back to the page it came from, or a
// plain navigation).
namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    public enum MVCUrlLinkStatus
    {
        SouceNavigated,
        Navigated
    }
}
