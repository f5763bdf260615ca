// Stand-in for an outside library that NuGet does not serve (the Dynamic LINQ library, namespace System.Linq.Dynamic; NuGet serves only its port System.Linq.Dynamic.Core, under another namespace): the namespace, which part 022 imports; none of its types is used.
namespace System.Linq.Dynamic
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
