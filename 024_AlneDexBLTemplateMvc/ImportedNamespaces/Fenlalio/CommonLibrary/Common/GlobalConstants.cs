// Stand-in for the maker's framework: GlobalConstants, which part 024's sentences import with "using static" only; no member of it is read.
namespace Fenlalio.CommonLibrary.Common
{
    /// <summary>Makes the type that the static import names exist; no caller uses a member.</summary>
    internal static class GlobalConstants
    {
    }
}
