// Stand-in for the maker's framework: texts of the resources the generated code shows (part 024's contract notice view's read-only
// radio groups take the empty one as help text and title).
namespace Fenlalio.CommonLibrary.Common
{
    public static class ResourceTextProvider
    {
        public static string EmptyText => string.Empty;
    }
}
