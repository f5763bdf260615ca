// Stand-in for the maker's framework: how a link built by MVCHelper.CreateUrl is followed (the one status the callers name: a call
// back to the page it came from).
namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    public enum MVCUrlLinkStatus
    {
        SouceNavigated
    }
}
