// Stand-in for the maker's framework: the namespace Fenlalio.Translator.Services.Contracts.EntityTranslation, which the App area's Ping page imports; it hides no name the part reads.
namespace Fenlalio.Translator.Services.Contracts.EntityTranslation
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
