// Stand-in for the maker's framework: helpers that build the URLs of the screens' actions.
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public static class UrlHelperExtension
    {
    }
}
