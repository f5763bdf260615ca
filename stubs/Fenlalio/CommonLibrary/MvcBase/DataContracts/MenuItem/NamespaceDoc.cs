// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.MvcBase.DataContracts.MenuItem, which an alias of part 027 names; nothing reads the alias.
namespace Fenlalio.CommonLibrary.MvcBase.DataContracts.MenuItem
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
