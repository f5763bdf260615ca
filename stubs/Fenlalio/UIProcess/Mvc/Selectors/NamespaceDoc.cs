// Stand-in for the maker's framework: the namespace UIProcess.Mvc.Selectors, which one file of part 027 imports; none of its types is used.
namespace UIProcess.Mvc.Selectors
{
    /// <summary>Makes the imported namespace exist while none of its types is used.</summary>
    internal static class NamespaceDoc
    {
    }
}
