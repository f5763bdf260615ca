// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Meta, which an alias of part 027 names; nothing reads the alias.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Meta
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
