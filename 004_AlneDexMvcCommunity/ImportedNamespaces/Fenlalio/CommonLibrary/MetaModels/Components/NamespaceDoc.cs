// The namespace Fenlalio.CommonLibrary.MetaModels.Components, which a piece of the Credits area imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.MetaModels.Components
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
