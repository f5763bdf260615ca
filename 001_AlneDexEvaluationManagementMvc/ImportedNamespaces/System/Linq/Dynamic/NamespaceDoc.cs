// Stand-in for the namespace System.Linq.Dynamic of the dynamic query library, which a piece of part 001's evaluation system
// management controller imports without using a type of it; no package that NuGet serves here declares that namespace.
namespace System.Linq.Dynamic
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
