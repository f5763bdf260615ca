// Stand-in for the maker's framework: the namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Mvc, which part 004's company registry configuration management imports; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Mvc
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
