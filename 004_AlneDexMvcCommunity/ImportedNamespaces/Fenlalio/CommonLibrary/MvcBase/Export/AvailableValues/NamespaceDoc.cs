// The namespace Fenlalio.CommonLibrary.MvcBase.Export.AvailableValues, which a piece of the Credits area imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.MvcBase.Export.AvailableValues
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
