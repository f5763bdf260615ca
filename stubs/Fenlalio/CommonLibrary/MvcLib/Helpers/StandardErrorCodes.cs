// Stand-in for the maker's framework: the codes of the error page (Common/ErrorPage) that screens send the browser to.
namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    public static class StandardErrorCodes
    {
        // No data under the screen's key, or the user may not see it (the screens that write the code give "1002" for it).
        public const int NoDataOrAccessDenied = 1002;
    }
}
