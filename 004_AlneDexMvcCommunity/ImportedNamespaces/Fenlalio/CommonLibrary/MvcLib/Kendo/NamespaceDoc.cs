// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.MvcLib.Kendo, which part 004 imports; it hides no name the part reads. Its types are added as the parts use them.
namespace Fenlalio.CommonLibrary.MvcLib.Kendo
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
