// The namespace AutoMapper (an object mapper package), which the weighting model management screen's piece 8 imports and never
// uses: a marker, not the package, as no type of it is read.
namespace AutoMapper
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
