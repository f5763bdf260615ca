// Stand-in for the maker's framework: CommonLibraryAccessor, which part 024's Ping pages name by a using alias only (COMMON_ACC);
// no member of it is read.
namespace Fenlalio.CommonLibrary.AOP.CommonLibAC
{
    /// <summary>Makes the type that the alias names exist; no caller uses a member.</summary>
    internal static class CommonLibraryAccessor
    {
    }
}
