// Stand-in for the maker's framework: the names of the security headers a screen sends with its own requests.
namespace Fenlalio.CommonLibrary.MvcBase.Constants
{
    public static class SecurityConstants
    {
        // The header carrying the user's session (part 024's contract notice view, when it downloads a reply's documents).
        public const string HTTP_HEADER_CURRENT_USER_SESSION_CONTEXT = "X-Current-User-Session-Context";
    }
}
