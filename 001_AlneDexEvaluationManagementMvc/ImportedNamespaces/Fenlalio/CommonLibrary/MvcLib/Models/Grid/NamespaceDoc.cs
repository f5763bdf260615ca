// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.MvcLib.Models.Grid, which part 001's files import; it stands here and not in stubs/Fenlalio
// because there a new namespace of that name would hide names other projects write from within its parent namespace.
namespace Fenlalio.CommonLibrary.MvcLib.Models.Grid
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
