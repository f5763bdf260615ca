// The namespace Fenlalio.CommonLibrary.Translator.DataSources.TextProvider, which a piece of the SupportData area imports and no project declares; it hides no name the part reads.
namespace Fenlalio.CommonLibrary.Translator.DataSources.TextProvider
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
