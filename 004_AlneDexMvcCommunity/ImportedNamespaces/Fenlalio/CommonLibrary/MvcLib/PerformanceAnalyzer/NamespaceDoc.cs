// The namespace Fenlalio.CommonLibrary.MvcLib.PerformanceAnalyzer, which a piece of the SupportData area's support data item dialog imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.MvcLib.PerformanceAnalyzer
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
