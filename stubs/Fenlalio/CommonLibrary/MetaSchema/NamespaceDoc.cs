// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.MetaSchema, which the parts import; its types are added as the parts use them.
namespace Fenlalio.CommonLibrary.MetaSchema
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
