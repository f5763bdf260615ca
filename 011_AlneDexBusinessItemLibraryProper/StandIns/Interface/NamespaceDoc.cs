// Stand-in for the business item configuration model's own namespaces: the namespace AlneDex.BusinessItemLibraryProperties.Interface, which part 014's tests import; none of its types is used yet.
namespace AlneDex.BusinessItemLibraryProperties.Interface
{
    /// <summary>Makes the imported namespace exist while none of its types is used.</summary>
    internal static class NamespaceDoc
    {
    }
}
