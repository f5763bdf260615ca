// The namespace Fenlalio.CommonLibrary.MetaModels.Conditions.Configs, which a piece of the SupportData area's documents type class management imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.MetaModels.Conditions.Configs
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
