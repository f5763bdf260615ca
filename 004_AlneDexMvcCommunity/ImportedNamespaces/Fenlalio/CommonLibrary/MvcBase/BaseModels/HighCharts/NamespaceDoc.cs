// The namespace Fenlalio.CommonLibrary.MvcBase.BaseModels.HighCharts, which a piece of the SupportData area's documents type class management bulk action imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.MvcBase.BaseModels.HighCharts
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
